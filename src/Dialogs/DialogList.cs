using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixrorio.Dialogs
{
	/// <summary>
	/// DialogList is a component that holds a <see cref="DialogCollection"/> and
	/// associated user defined data.
	/// </summary>
	/// <status>In Progress</status>
	/// <since>1.0</since>
	/// <design>Complete</design>
	/// <impl>Complete</impl>
	[DefaultProperty( "Dialogs" )]
	public class DialogList : System.ComponentModel.Component
	{
		#region designer support
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components;
		#endregion

		#region constructors
		/// <summary>Initializes a new instance of the DialogList.</summary>
		/// <param name="container">
		/// An IContainer that represents the container for the DialogList.
		/// </param>
		public DialogList( System.ComponentModel.IContainer container )
		{
			// The list is registered with the container before initialization, so it is disposed
			// along with the container.
			container.Add( this );
			InitializeComponent( );
			Init( );
		}

		/// <summary>Initializes a new instance of the DialogList.</summary>
		public DialogList( )
		{
			InitializeComponent( );
			Init( );
		}
		#endregion

		/// <summary>user defined data</summary>
		private object _tag;
		/// <summary>
		/// Created in Init and replaceable through the setter; setting it to null makes Count
		/// throw.
		/// </summary>
		private DialogCollection _dialogs;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose( );
				}
			}
			base.Dispose( disposing );
		}

		#region Required designer variable.

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent( )
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		#region private functions and properties

		/// <summary>
		/// Gets the number of elements actually contained in the DialogList.
		/// </summary>
		/// <returns>
		/// The number of elements actually contained in the DialogList.
		/// </returns>
		[
			Browsable( false )
		]
		public int Count
		{
			get
			{
				return _dialogs.Count;
			}
		}

		/// <summary>
		/// The collection of dialogs that make up the DialogList.
		/// </summary>
		[
			Category( "Behavior" ),
			Description( "The collection of Dialogs that makes up this DialogList" ),
			DesignerSerializationVisibility( DesignerSerializationVisibility.Content )
		]
		public DialogCollection Dialogs
		{
			get
			{
				return _dialogs;
			}
			set { _dialogs = value; }
		}

		/// <summary>User defined data</summary>
		/// <remarks>No default</remarks>
		[
			Category( "Data" ),
			Description( "User defined data associated with this DialogList." ),
			TypeConverter( typeof( StringConverter ) )
		]
		public object Tag
		{
			get
			{
				return _tag;
			}
			set { _tag = value; }
		}

		private void Init( )
		{
			// A fresh empty collection per instance, so designer-serialized Content is added into
			// it rather than replacing it.
			_dialogs = new DialogCollection();
			_tag = null;
		}
		#endregion
	}
}
