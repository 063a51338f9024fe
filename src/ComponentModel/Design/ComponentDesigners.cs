using System.Collections;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace Ixrorio.ComponentModel.Design
{
	/// <summary>The base class for the ComponentDesigners used to design the components of this library</summary>
	/// <remarks>
	/// As per normal ComponentDesigner behaviour, the properties modified by this designer are shadowed.  This ensures
	/// the developer can configure the <see cref="Name"/> property.
	/// </remarks>
	public abstract class ComponentDesignerBase : ComponentDesigner
	{
		/// <summary>Initializes a new instance of the <see cref="ComponentDesignerBase"/> class.</summary>
		/// <param name="options">Indicates the configuration of properties exposed by the instance of this designer</param>
		public ComponentDesignerBase( ComponentDesignerOptions options )
		{
			_options = options;
		}
		/// <summary>Gets or sets the name of the component</summary>
		/// <value>The <see cref="Component"/> Name.</value>
		[
			Localizable( false ),
			Browsable( false )
		]
		protected string Name
		{
			get { return Component.Site.Name; }
			set
			{
				IDesignerHost host = ( IDesignerHost )GetService( typeof( IDesignerHost ) );
				// While the designer host is loading, name changes are ignored so that
				// deserialization does not rename the site. With no host at all, the name is
				// always applied.
				if ( host == null || ( host != null && !host.Loading ) )
					Component.Site.Name = value;
			}
		}

		private void shadow( IDictionary properties, string name )
		{
			PropertyDescriptor tmp = ( PropertyDescriptor )properties[ name ];
			// The descriptor is replaced with one declared on this designer type, so the
			// designer's Name property (the site name) is edited instead of the component's own
			// property.
			if ( tmp != null )
				properties[ name ] = TypeDescriptor.CreateProperty( this.GetType( ), tmp );
		}
		/// <summary>Filters the properties for the component being designed; overrideable</summary>
		/// <param name="properties">Dictionary of properties</param>
		protected override void PreFilterProperties( IDictionary properties )
		{
			base.PreFilterProperties( properties );
			// Name is shadowed only when the Named flag is set.
			if ( ( _options & ComponentDesignerOptions.Named ) != 0 )
				shadow( properties, "Name" );
		}

		/// <summary>Initializes the component with default values; overrideable</summary>
		/// <param name="defaultValues">Default properties and values</param>
		public override void InitializeNewComponent( IDictionary defaultValues )
		{
			base.InitializeNewComponent( defaultValues );
			if ( ( _options & ComponentDesignerOptions.NullText ) != 0 )
			{
				// A new component's Text starts as null rather than the value the designer
				// normally fills in, when the component has a writable string Text property.
				System.Reflection.PropertyInfo tpi = Component.GetType().GetProperty( "Text", typeof( string ) );
				if ( tpi != null && tpi.CanWrite )
					tpi.SetValue( Component, null, null );
			}
		}
		private ComponentDesignerOptions _options;

	}

	/// <summary>Normally <see cref="ComponentDesignerBase"/> is used directly, but these subclasses are available.</summary>
	public class NamedComponentDesigner : ComponentDesignerBase
	{
		/// <summary>Constructor</summary>
		public NamedComponentDesigner() : base( ComponentDesignerOptions.Named )
		{
		}
	}

	/// <summary>Normally <see cref="ComponentDesignerBase"/> is used directly, but these subclasses are available.</summary>
	public class NullTextComponentDesigner : ComponentDesignerBase
	{
		/// <summary>Constructor</summary>
		public NullTextComponentDesigner()
			: base( ComponentDesignerOptions.NullText )
		{
		}
	}

	/// <summary>Normally <see cref="ComponentDesignerBase"/> is used directly, but these subclasses are available.</summary>
	public class NamedNullTextComponentDesigner : ComponentDesignerBase
	{
		/// <summary>Constructor</summary>
		public NamedNullTextComponentDesigner()
			: base( ComponentDesignerOptions.Named | ComponentDesignerOptions.NullText )
		{
		}
	}
}
