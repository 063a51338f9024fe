using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;	// for UIEditor
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.ComponentModel.Design;
using System.Windows.Forms;
using System.Resources;

namespace Ixrorio.Dialogs
{
	/// <summary>Represents a message box that can be configured to match the requirements of an application's Ui</summary>
	/// <status>Stable</status>
	/// <since>2.0</since>
	/// <design>Complete</design>
	/// <impl>Complete</impl>
	[
		ToolboxItem( false ),
		DefaultProperty( "Text" ),
		DefaultEvent( "Show" ),
		Designer( typeof( NamedNullTextComponentDesigner ) ),
		DesignTimeVisible( false )

	]
	public class Dialog : Component, IIxrorioDialog
	{
		/// <summary>initializes a new instance of Dialog</summary>
		public Dialog( System.ComponentModel.IContainer container )
		{
			// The component is registered with the container before initialization, so disposing
			// the container also disposes this component.
			container.Add( this );
			InitializeComponent( );
			Init( );
		}
		/// <summary>initializes a new instance of Dialog</summary>
		public Dialog( )
		{
			InitializeComponent( );
			Init();
		}
		/// <remarks>Used by the bug logging viewer to allow the message box content
		/// to be overridden.</remarks>

		public static bool TESTING = false;
		/// <summary>
		/// Only read when TESTING is true. In that case no box is shown; this result is returned
		/// only if the configured buttons could produce it, and None is returned otherwise.
		/// </summary>
		public static DialogResult TESTING_RESULT = DialogResult.OK;
		
		/// <summary>user defined data</summary>
		private object _tag;
		private string _name;

		protected string _text;
		protected string _caption;
		protected MessageBoxButtons _buttons;
		protected MessageBoxDefaultButton _defaultButton;
		protected MessageBoxIcon _icon;
		protected MessageBoxOptions _options;
		protected HelpNavigator _navigator = HelpNavigator.TableOfContents;
		protected string _helpFilePath;
		protected object _topicId;
		private IWin32Window _owner;
		private bool _displayHelpButton;

		/// <summary>
		/// Runs from both constructors; subclasses override it to set their own defaults after
		/// base.Init.
		/// </summary>
		protected virtual void Init( )
		{
			_text = null;
			_caption = "";
		}

		/// <remarks>Now implements interface</remarks>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		#region properties
		/// <summary>
		/// The buttons to be displayed on the message box.
		/// </summary>
		[
			Category( "Misc" ),
			Description( "Specifies which buttons to display in the message box." ),
			DefaultValue( MessageBoxButtons.OK ),
			Localizable( false )
		]
		public virtual MessageBoxButtons Buttons
		{
			get { return _buttons; }
			set { _buttons = value; }
		}

		/// <summary>
		/// Set wether the Help-Button should be added to the message box.
		/// </summary>
		[
			Category( "Help" ),
			Description( "" ),
			DefaultValue( false ),
			Localizable( false )
		]
		public virtual bool DisplayHelpButton
		{
			get
			{
				// A non-empty help file path turns the help button on even when the flag is false.
				return _displayHelpButton || ( _helpFilePath != null && _helpFilePath.Length > 0 );
			}
			set
			{
				_displayHelpButton = value;
				// Turning the help button off also clears the help path; otherwise the getter
				// above would still report true.
				if ( !_displayHelpButton )
					_helpFilePath = null;
			}
		}

		/// <summary>
		/// Specifies the default button.
		/// </summary>
		[
			Category( "Misc" ),
			Description( "Specifies the default button for the message box." ),
			DefaultValue( MessageBoxDefaultButton.Button1 ),
			Localizable( false )
		]
		public virtual MessageBoxDefaultButton DefaultButton
		{
			get { return _defaultButton; }
			set { _defaultButton = value; }
		}

		/// <summary>
		/// The icon to be displayed on the message box.
		/// </summary>
		[
			Category( "Misc" ),
			Description( "Specifies which icon to display in the message box." ),
			DefaultValue( MessageBoxIcon.None ),
			Localizable( false )
		]
		public virtual MessageBoxIcon Icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

		/// <summary>Determines the owner of the window to display the message box.</summary>
		[
			Category( "Misc" ),
			Localizable( false ),
			Description( "The window that will own the modal dialog box." ),
			DefaultValue( null )
		]
		public IWin32Window Owner
		{
			get { return _owner; }
			set { _owner = value; }
		}

		/// <summary>
		/// Text to be displayed on the message box.
		/// </summary>
		[
			Category( "Misc" ),
			Description( "The text to display in the message box." ),
			Editor( typeof( System.ComponentModel.Design.MultilineStringEditor ), typeof( UITypeEditor ) ),
			DefaultValue( null ),
			Localizable( true )
		]
		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		/// <summary>
		/// If true, makes the message box text right-aligned.
		/// </summary>
		[
			Category( "Rarely-used options" ),
			Description( "Whether the message box text is right-aligned." ),
			DefaultValue( false ),
			Localizable( true )
		]
		public bool RightAlign
		{
			get { return ( _options & MessageBoxOptions.RightAlign ) != 0; }
			set
			{
				if ( value )
					_options |= MessageBoxOptions.RightAlign;
				else
					_options &= ~MessageBoxOptions.RightAlign;
			}
		}

		/// <summary>
		/// If true, displays the message box on the active desktop.
		/// </summary>
		[
			Category( "Rarely-used options" ),
			Description( "Whether the message box is displayed on the active desktop." ),
			DefaultValue( false )
		]
		public bool DefaultDesktopOnly
		{
			get { return ( _options & MessageBoxOptions.DefaultDesktopOnly ) != 0; }
			set
			{
				if ( value )
					_options |= MessageBoxOptions.DefaultDesktopOnly;
				else
					_options &= ~MessageBoxOptions.DefaultDesktopOnly;
			}
		}

		/// <summary>
		/// If true, makes the message box text right-to-left reading.
		/// </summary>

		[
			Category( "Rarely-used options" ),
			Description( "Whether the message box text is displayed with right to left reading order." ),
			DefaultValue( false ),
			Localizable( true )
		]
		public bool RtlReading
		{
			get { return ( _options & MessageBoxOptions.RtlReading ) != 0; }
			set
			{
				if ( value )
					_options |= MessageBoxOptions.RtlReading;
				else
					_options &= ~MessageBoxOptions.RtlReading;
			}
		}
		/// <summary>
		/// If true, displays the message box on the active desktop, even if there is no
		/// user logged on to the computer.
		/// </summary>

		[
			Category( "Rarely-used options" ),
			Description( "Whether the message box is displayed on the active desktop, even if there is no user logged on to the computer." ),
			DefaultValue( false ),
			Localizable( false )
		]
		public bool ServiceNotification
		{
			get { return ( _options & MessageBoxOptions.ServiceNotification ) != 0; }
			set
			{
				if ( value )
					_options |= MessageBoxOptions.ServiceNotification;
				else
					_options &= ~MessageBoxOptions.ServiceNotification;
			}
		}

		/// <summary>
		/// The path and file name of the Help file to display when the user clicks the Help button in the message box.
		/// </summary>
		[
			Category( "Help" ),
			Description( "The path and name of the Help file to display when the user clicks the Help button." ),
			DefaultValue( null ),
			Localizable( true )
		]
		public string HelpFilePath
		{
			get { return _helpFilePath; }
			set { _helpFilePath = value; }
		}

		/// <summary>
		/// Indicates which content of the Help file is to be displayed when the user clicks the Help button.
		/// </summary>

		[
			Category( "Help" ),
			Description( "Indicates which elements of the Help file to display." ),
			DefaultValue( HelpNavigator.TableOfContents ),
			Localizable( true )
		]
		public HelpNavigator Navigator
		{
			get { return DisplayHelpButton ? _navigator : _navigator; }
			// The value is ignored unless the help button is shown, so HelpFilePath or
			// DisplayHelpButton must be set first. The same ordering applies to TopicId.
			set { if ( DisplayHelpButton ) _navigator = value; }
		}
		/// <summary>
		/// The numeric ID of the Help topic to be displayed when the user clicks the Help button.
		/// </summary>

		[
			Category( "Help" ),
			Description( "The numeric ID of the Help topic to display when the user clicks the Help button." ),
			DefaultValue( null ),
			TypeConverter( typeof( StringConverter ) ),
			Localizable( true )
		]
		public object TopicId
		{
			get
			{
				// A topic only makes sense for the topic-specific navigators, so null is returned
				// for Find, Index and TableOfContents.
				return DisplayHelpButton &&
					_navigator != HelpNavigator.Find &&
					_navigator != HelpNavigator.Index &&
					_navigator != HelpNavigator.TableOfContents ? _topicId : null;
			}
			set { if ( DisplayHelpButton ) _topicId = value; }
		}

		/// <summary>User defined data</summary>
		/// <remarks>No default</remarks>
		[
			Category( "Data" ),
			Description( "User defined data associated with this Dialog." ),
			TypeConverter( typeof( StringConverter ) ),
			Localizable( false )
		]
		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}
		/// <summary>
		/// The title of the message box.
		/// </summary>
		[
			Category( "Misc" ),
			Description( "The text to display in the title bar of the message box." ),
			DefaultValue( null ),
			Localizable( true )
		]
		public string Caption
		{
			get { return _caption; }
			set { _caption = value; }
		}
		#endregion

		/// <summary>
		/// The message box implementation
		/// </summary>

		DialogResult ShowMessageBox( string text, string caption )
		{
			DialogResult result = DialogResult.None;
			if ( TESTING )
			{
				// Test/force the dialogresult
				switch ( TESTING_RESULT )
				{
					case DialogResult.OK:
						if ( _buttons == MessageBoxButtons.OK || _buttons == MessageBoxButtons.OKCancel )
							result = DialogResult.OK;
						break;
					case DialogResult.Cancel:
						if ( _buttons == MessageBoxButtons.OKCancel || _buttons == MessageBoxButtons.RetryCancel || _buttons == MessageBoxButtons.YesNoCancel )
							result = DialogResult.Cancel;
						break;
					case DialogResult.Yes:
					case DialogResult.No:
						if ( _buttons == MessageBoxButtons.YesNo || _buttons == MessageBoxButtons.YesNoCancel )
							result = TESTING_RESULT; // either one, per the forced value above
						break;
					case DialogResult.Retry:
						if ( _buttons == MessageBoxButtons.RetryCancel || _buttons == MessageBoxButtons.AbortRetryIgnore )
							result = TESTING_RESULT; // either one, per the forced value above
						break;
					case DialogResult.Abort:
					case DialogResult.Ignore:
						if ( _buttons == MessageBoxButtons.AbortRetryIgnore )
							result = TESTING_RESULT; // either one, per the forced value above
						break;
				}
			}
			else
			{

				if ( !DisplayHelpButton )
				{
					// On OS major version 6, or when any options are set, the standard MessageBox
					// is used, because the MessageBoxEx call made here is given no options.
					if ( ( Environment.OSVersion.Version.Major == 6 ) || ( _options != 0 ) )
						result = MessageBoxShow( text, caption );
					else
						result = MessageBoxExShow( text, caption );
				}
				else if ( _helpFilePath == null || _helpFilePath.Length == 0 )
					result = MessageBox.Show( text, caption,
						_buttons, _icon, _defaultButton, _options, true );
				else if ( _navigator == HelpNavigator.Find || _navigator == HelpNavigator.TableOfContents )
					result = MessageBox.Show( _owner, text, caption,
						_buttons, _icon, _defaultButton, _options, _helpFilePath, _navigator );
				else
					result = MessageBox.Show( _owner, text, caption,
						_buttons, _icon, _defaultButton, _options, _helpFilePath, _navigator, _topicId );
			}
			return result;
		}


		/// <summary>A small wrapper to encapsulate the owner&lt;&gt; or ! case.</summary>

		private DialogResult MessageBoxShow( string text, string caption )
		{
			DialogResult result = DialogResult.None;

			if ( _owner != null )
				result = MessageBox.Show( _owner, text, caption,
					_buttons, _icon, _defaultButton, _options );
			else
				result = MessageBox.Show( text, caption,
					_buttons, _icon, _defaultButton, _options );
			return result;
		}

		/// <summary>A small wrapper to encapsulate the owner&lt;&gt; or ! case.</summary>

		private DialogResult MessageBoxExShow( string text, string caption )
		{
			DialogResult result = DialogResult.None;

			if ( _owner != null )
				result = DevComponents.DotNetBar.MessageBoxEx.Show( _owner, text, caption,
					_buttons, _icon, _defaultButton );
			else
				result = DevComponents.DotNetBar.MessageBoxEx.Show( text, caption, _buttons, _icon, _defaultButton );
			return result;
		}

		/// <summary>Displays the message box, formatting its text and caption with the specified arguments.</summary>

		public virtual DialogResult Show( params string[] args )
		{
			// Text and caption are both used as composite format strings, so a literal brace must
			// be written as {{ or }}. An index beyond the number of args throws a FormatException.
			string text = string.Format( _text ?? "", args );
			string caption = string.Format( _caption ?? "", args );
			return ShowMessageBox( text, caption );
		}

		#region IDisposable members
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
		#endregion
		#region designer support

		private System.ComponentModel.Container components = null;

		private void InitializeComponent( )
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

	}

	/// <summary>Displays information, with details, about an exception.</summary>
	/// <status>Stable</status>
	/// <since>2.0</since>
	/// <design>Complete</design>
	/// <impl>Complete</impl>
	public sealed class ExceptionDialog : Dialog
	{
		/// <summary>
		/// When set, the stack trace becomes format argument {1} and the caller's arguments move up
		/// by one.
		/// </summary>
		bool _useStackTrace;

		#region constructor
		/// <summary>initializes a new instance of ExceptionDialog</summary>
		protected override void Init( )
		{
			base.Init( );
			this._icon = MessageBoxIcon.Hand;
		}
		#endregion

		#region private functions and properties
		/// <summary>
		/// The icon to be displayed on the message box.
		/// </summary>
		[
			DefaultValue( MessageBoxIcon.Hand ),
			Category( "Misc" ),
			Description( "Specifies which icon to display in the message box." ),
			Localizable( true )
		]
		public override MessageBoxIcon Icon
		{
			get
			{
				return _icon;
			}
			set
			{
				_icon = value;
			}
		}

		/// <summary>Determines whether the stack trace is to be added to the parameters.</summary>
		[
			Browsable( true ),
			DefaultValue( false ),
			Category( "Misc" ),
			Description( "Specifies whether the stack trace is to be included in the" +
				" parameters of the message." ),
			Localizable( true )
		]
		public bool UseStackTrace
		{
			get { return _useStackTrace; }
			set { _useStackTrace = value; }
		}

		#endregion public method
		/// <summary>Displays an exception with an optional list of parameters</summary>
		public DialogResult Show( Exception exception, params string[] args )
		{
			string[] params2;
			if ( this._useStackTrace )
			{
				// The layout is {0} = message, {1} = stack trace, then the caller's args. With two
				// args, the array has 4 slots and the args go into slots 2 and 3.
				params2 = new string[args.Length + 2];

				params2[1] = exception.StackTrace;
			}
			else
				params2 = new string[args.Length + 1];
			params2[0] = exception.Message;

			// CopyTo with an empty array is a no-op anyway, so this check only skips the call.
			if ( args.Length > 0 )
				args.CopyTo( params2, this._useStackTrace ? 2 : 1 );

			return base.Show( params2 );
		}

	}
}
