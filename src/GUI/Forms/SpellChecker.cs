// Needed for non .NET 2.0 users
#pragma warning disable 1591

using System;
using System.Windows.Forms;

using Keyoti.RapidSpell.DialogViews;

namespace Ixrorio.GUI.Forms
{
	/// <summary>
	/// A spell-check dialog that an outside controller drives through the IDialogView interface,
	/// with most members reading or writing one property of a designer-built control. The
	/// controller attaches its handlers with RegisterEvents and then calls SetQuery for each
	/// flagged word, which shows the word inside its surrounding text and highlights it.
	/// GetQueryCorrection reads back only the middle, editable part. editableStart and
	/// editableEndFromEnd, set by SetQuery, are shared with the query pane's SelectionChanged and
	/// KeyDown handlers, which keep the caret and edits inside that middle part. UIThreadInvoke
	/// lets a background checking thread run delegates on the form's thread.
	/// </summary>
	public class SpellChecker : DevComponents.DotNetBar.Office2007Form, IDialogView
	{
		/// <summary>
		/// Length of the leading context, so also the index where the editable word begins in the
		/// query pane.
		/// </summary>
		private int editableStart;
		/// <summary>
		/// Length of the trailing context, counted back from the end so the bound stays right as
		/// the word grows or shrinks while the user edits it.
		/// </summary>
		private int editableEndFromEnd;
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RichTextBox queryWordPane;
		private System.Windows.Forms.ListBox suggestionsList;
		private System.Windows.Forms.Button ignoreButton;
		private System.Windows.Forms.Button ignoreAllButton;
		private System.Windows.Forms.Button addButton;
		private System.Windows.Forms.Button changeButton;
		private System.Windows.Forms.Button changeAllButton;
		private System.Windows.Forms.Button cancelCheckButton;
		private System.Windows.Forms.Button optionsButton;
		private System.Windows.Forms.Button undoButton;
		private System.Windows.Forms.Label notInDictionaryLabel;
		private System.Windows.Forms.Label suggestionsLabel;
		private System.Windows.Forms.CheckBox suggestionFinderCheckBox;
		
		public SpellChecker()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();
			
			// Clears the designer's placeholder text; until SetQuery runs, both bounds are 0 and
			// the whole pane counts as editable.
			queryWordPane.Text = "";
		}
		
		
		#region IDialogView implementation

		/// <summary>
		/// Setting these text properties at runtime replaces the designer captions, such as "Add to
		/// Dictionary", with whatever the controller supplies.
		/// </summary>
		public string AddButtonText {
			get { return this.addButton.Text; }
			set { this.addButton.Text = value; }
		}
	
		public bool AddButtonEnabled {
			get { return this.addButton.Enabled; }
			set { this.addButton.Enabled = value; }
		}

		public bool AddButtonVisible {
			get { return this.addButton.Visible; }
			set { this.addButton.Visible = value; }
		}

		public string CancelButtonText {
			get { return this.cancelCheckButton.Text; }
			set { this.cancelCheckButton.Text = value; }
		}

		public string ChangeAllButtonText {
			get { return this.changeAllButton.Text; }
			set { this.changeAllButton.Text = value; }
		}

		public bool ChangeAllButtonEnabled {
			get { return this.changeAllButton.Enabled; }
			set { this.changeAllButton.Enabled = value; }
		}

		public string ChangeButtonText {
			get { return this.changeButton.Text; }
			set { this.changeButton.Text = value; }
		}

		public bool ChangeButtonEnabled {
			get { return this.changeButton.Enabled; }
			set { this.changeButton.Enabled = value; }
		}

		public string IgnoreAllButtonText {
			get { return this.ignoreAllButton.Text; }
			set { this.ignoreAllButton.Text = value; }
		}

		public bool IgnoreAllButtonEnabled {
			get { return this.ignoreAllButton.Enabled; }
			set { this.ignoreAllButton.Enabled = value; }
		}

		public string IgnoreButtonText {
			get { return this.ignoreButton.Text; }
			set { this.ignoreButton.Text = value; }
		}

		public bool IgnoreButtonEnabled {
			get { return this.ignoreButton.Enabled; }
			set { this.ignoreButton.Enabled = value; }
		}

		public string NotInDictionaryLabelText {
			get { return this.notInDictionaryLabel.Text; }
			set { this.notInDictionaryLabel.Text = value; }
		}

		public bool QueryTextBoxMultiline {
			get { return this.queryWordPane.Multiline; }
			set { this.queryWordPane.Multiline = value; }
		}

		public string OptionsButtonText {
			get { return this.optionsButton.Text; }
			set { this.optionsButton.Text = value; }
		}

		public string SuggestionFinderCheckBoxText {
			get { return this.suggestionFinderCheckBox.Text; }
			set { this.suggestionFinderCheckBox.Text = value; }
		}
		
		public bool SuggestionFinderCheckBoxEnabled {
			get { return this.suggestionFinderCheckBox.Enabled; }
			set { this.suggestionFinderCheckBox.Enabled = value; }
		}
		
		/// <summary>
		/// Setting this from code raises CheckedChanged when the value changes, so after
		/// RegisterEvents the handler's UserNeedsSuggestionsChanged runs as if the user had
		/// clicked.
		/// </summary>
		public bool SuggestionFinderCheckBoxChecked {
			get { return this.suggestionFinderCheckBox.Checked; }
			set { this.suggestionFinderCheckBox.Checked = value; }
		}

		public string SuggestionsLabelText {
			get { return this.suggestionsLabel.Text; }
			set { this.suggestionsLabel.Text = value; }
		}

		public bool SuggestionsLabelEnabled {
			get { return this.suggestionsLabel.Enabled; }
			set { this.suggestionsLabel.Enabled = value; }
		}
		
		public bool SuggestionsListEnabled {
			get { return this.suggestionsList.Enabled; }
			set { this.suggestionsList.Enabled = value; }
		}
		/// <summary>
		/// Null when nothing is selected or when the selected item is not a string.
		/// </summary>
		public string SuggestionsListSelectedItem {
			get { return this.suggestionsList.SelectedItem as string; }
		}
		/// <summary>
		/// Binding through DataSource means clearing is done by assigning null, as
		/// SuggestionsListClear does.
		/// </summary>
		public object SuggestionsListItems {
			get { return this.suggestionsList.DataSource; }
			set { this.suggestionsList.DataSource = value; }
		}
		
		public string UndoButtonText {
			get { return this.undoButton.Text; }
			set { this.undoButton.Text = value; }
		}
		
		public bool UndoButtonEnabled {
			get { return this.undoButton.Enabled; }
			set { this.undoButton.Enabled = value; }
		}

		public string Title {
			get { return this.Text; }
			set {this.Text = value;}
		}

		public bool ShowOptionsButton {
			get { return this.optionsButton.Visible; }
			set { this.optionsButton.Visible = value; }
		}

		public bool ShowUndoButton {
			get { return this.undoButton.Visible; }
			set { this.undoButton.Visible = value; }
		}
		
		public void IgnoreButtonSelect() {
			this.ignoreButton.Select();
		}
		
		/// <summary>
		/// Cuts the two context strings off by length. For example, with "The " + "teh" + " cat"
		/// edited to "The thee cat" (12 chars), the call is Substring(4, 12 - 4 - 4) and returns
		/// "thee".
		/// </summary>
		public string GetQueryCorrection() {
			return this.queryWordPane.Text.Substring(this.editableStart, this.queryWordPane.TextLength
				                                         - this.editableEndFromEnd - this.editableStart);
		}
		
		/// <summary>
		/// Call once per handler, since each call adds another subscription and every event would
		/// then reach the handler again. TextChanged also fires when SetQuery replaces the text, so
		/// the handler sees those updates as well as typing.
		/// </summary>
		public void RegisterEvents(IDialogViewEventHandler handler) {
			this.queryWordPane.Enter += new System.EventHandler(handler.DialogView_QueryTextBoxEnter);
			this.suggestionFinderCheckBox.CheckedChanged += new System.EventHandler(handler.DialogView_UserNeedsSuggestionsChanged);
			this.Load += new System.EventHandler(handler.DialogView_Load);
			this.ignoreButton.Click += new System.EventHandler(handler.DialogView_IgnoreButtonClick);
			this.ignoreAllButton.Click += new System.EventHandler(handler.DialogView_IgnoreAllButtonClick);
			this.addButton.Click += new System.EventHandler(handler.DialogView_AddButtonClick);
			this.changeButton.Click += new System.EventHandler(handler.DialogView_ChangeButtonClick);
			this.changeAllButton.Click += new System.EventHandler(handler.DialogView_ChangeAllButtonClick);
			this.cancelCheckButton.Click += new System.EventHandler(handler.DialogView_CancelButtonClick);
			this.queryWordPane.TextChanged += new System.EventHandler(handler.DialogView_QueryTextBoxTextChanged);
			this.suggestionsList.DoubleClick += new System.EventHandler(handler.DialogView_SuggestionsListDoubleClick);
			this.Closing += new System.ComponentModel.CancelEventHandler(handler.DialogView_Closing);
			this.optionsButton.Click += new System.EventHandler(handler.DialogView_OptionsButtonClick);
			this.undoButton.Click += new System.EventHandler(handler.DialogView_UndoButtonClick);
		}
	
		/// <summary>
		/// Removal works with fresh delegate instances because delegates with the same target and
		/// method compare equal.
		/// </summary>
		public void UnregisterEvents(IDialogViewEventHandler handler){
			this.queryWordPane.Enter -= new System.EventHandler(handler.DialogView_QueryTextBoxEnter);
			this.suggestionFinderCheckBox.CheckedChanged -= new System.EventHandler(handler.DialogView_UserNeedsSuggestionsChanged);
			this.Load -= new System.EventHandler(handler.DialogView_Load);
			this.ignoreButton.Click -= new System.EventHandler(handler.DialogView_IgnoreButtonClick);
			this.ignoreAllButton.Click -= new System.EventHandler(handler.DialogView_IgnoreAllButtonClick);
			this.addButton.Click -= new System.EventHandler(handler.DialogView_AddButtonClick);
			this.changeButton.Click -= new System.EventHandler(handler.DialogView_ChangeButtonClick);
			this.changeAllButton.Click -= new System.EventHandler(handler.DialogView_ChangeAllButtonClick);
			this.cancelCheckButton.Click -= new System.EventHandler(handler.DialogView_CancelButtonClick);
			this.queryWordPane.TextChanged -= new System.EventHandler(handler.DialogView_QueryTextBoxTextChanged);
			this.suggestionsList.DoubleClick -= new System.EventHandler(handler.DialogView_SuggestionsListDoubleClick);
			this.Closing -= new System.ComponentModel.CancelEventHandler(handler.DialogView_Closing);
			this.optionsButton.Click -= new System.EventHandler(handler.DialogView_OptionsButtonClick);
			this.undoButton.Click -= new System.EventHandler(handler.DialogView_UndoButtonClick);
		}
	
		/// <summary>
		/// The context lengths are stored before Text is replaced, because that assignment raises
		/// SelectionChanged and the clamping handler must already see the new bounds rather than
		/// the previous query's.
		/// </summary>
		public void SetQuery(string beforeSentence, string word, string afterSentence) {
			this.editableStart     = beforeSentence.Length;
			this.editableEndFromEnd = afterSentence.Length;
			this.queryWordPane.Text     = beforeSentence + word + afterSentence;
			// Selects just the word so that the colour and font change below apply to it and not
			// to the context.
			this.queryWordPane.Select(this.editableStart, word.Length);
			this.queryWordPane.SelectionColor = this.HighlightFontColor;
			this.queryWordPane.SelectionFont  = new System.Drawing.Font(this.queryWordPane.SelectionFont, this.HighlightFontStyle);
			// Collapses the selection to a caret at the start of the word, so the word is
			// highlighted but not selected. ScrollToCaret then brings it into view when the pane
			// holds more than one line.
			this.queryWordPane.Select(this.editableStart, 0);
			this.queryWordPane.ScrollToCaret();
		}
	
		/// <summary>
		/// Used both for the word in SetQuery and for text typed in the editable part, through
		/// SelectionChanged.
		/// </summary>
		private System.Drawing.Color _HighlightFontColor = System.Drawing.Color.Red;
	
		public System.Drawing.Color HighlightFontColor {
			get { return this._HighlightFontColor; }
			set { this._HighlightFontColor = value; }
		}
	
		private System.Drawing.FontStyle _HighlightFontStyle = System.Drawing.FontStyle.Bold;
	
		public System.Drawing.FontStyle HighlightFontStyle {
			get { return this._HighlightFontStyle; }
			set { this._HighlightFontStyle = value; }
		}

		/// <summary>
		/// An owner that is not an IWin32Window becomes null, so the dialog is then shown without
		/// an owner.
		/// </summary>
		public DialogResult ShowDialog(object owner) {
			return base.ShowDialog(owner as IWin32Window);
		}
	
		// Display a message to the user regarding the spell checking process
		public DialogResult ShowMessageBox(string message, string title,
		                                   MessageBoxButtons buttons, MessageBoxIcon icon) {
			// Uses this form as the message box owner so the box stays in front of the dialog.
			return DevComponents.DotNetBar.MessageBoxEx.Show(this, message, title, buttons, icon);
		}
	
		public void SuggestionsListClear() {
			this.suggestionsList.DataSource = null;
		}

		public void SuggestionsListDeselect() {
			// An index of -1 removes the selection, so SuggestionsListSelectedItem then returns
			// null.
			this.suggestionsList.SelectedIndex = -1;
		}
	
		// Methods to request that the user interface thread invokes a method on our behalf.
		// This allows the spell checking to occur on a background worker thread, while keeping the control user interface responsive.
		public void UIThreadInvoke(Delegate d) {
			// Invoke needs a window handle, so calls made before the handle exists or after it is
			// destroyed are skipped without notice. When it does run, Invoke waits until the
			// delegate has finished on the form's thread.
			if (this.IsHandleCreated) {
				this.Invoke(d);
			}
		}
	
		public void UIThreadInvoke(Delegate d, object[] parameters) {
			if (this.IsHandleCreated) {
				this.Invoke(d, parameters);
			}
		}
		
		#endregion

		/// <summary>
		/// Keeps the caret and selection inside the editable part in three steps. With "The teh
		/// cat" (11 chars, both bounds 4), a click at 2 moves the start to 4, and a click at 9 (11
		/// - 9 = 2 &lt; 4) moves it to 7. A selection from 5 to the end is cut to length 11 - 4 - 5
		/// = 2.
		/// </summary>
		private void queryWordPane_SelectionChanged(object sender, System.EventArgs e) {
			if (this.queryWordPane.SelectionStart < this.editableStart) {
				this.queryWordPane.SelectionStart = this.editableStart;
			}
			if (this.queryWordPane.TextLength - this.queryWordPane.SelectionStart < this.editableEndFromEnd) {
				this.queryWordPane.SelectionStart = this.queryWordPane.TextLength - this.editableEndFromEnd;
			}
			if (this.queryWordPane.TextLength
				- (this.queryWordPane.SelectionStart + this.queryWordPane.SelectionLength)
				< this.editableEndFromEnd) {
				this.queryWordPane.SelectionLength = this.queryWordPane.TextLength - this.editableEndFromEnd
					- this.queryWordPane.SelectionStart;
			}
			// Formatting the selection, even an empty one, makes characters typed next take the
			// highlight colour and style.
			this.queryWordPane.SelectionColor = this.HighlightFontColor;
			this.queryWordPane.SelectionFont  = new System.Drawing.Font(this.queryWordPane.SelectionFont, this.HighlightFontStyle);
		}

		/// <summary>
		/// Backspace at the start of the word would erase the last character of the leading
		/// context, and Delete at its end would erase the first character of the trailing context.
		/// Return is blocked so no line break enters the correction. SuppressKeyPress also stops
		/// the matching KeyPress.
		/// </summary>
		private void queryWordPane_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Back
				&& this.queryWordPane.SelectionStart == this.editableStart)
				e.SuppressKeyPress = true;
			if (e.KeyCode == System.Windows.Forms.Keys.Delete
				&& this.queryWordPane.TextLength - this.queryWordPane.SelectionStart == this.editableEndFromEnd)
				e.SuppressKeyPress = true;
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
				e.SuppressKeyPress = true;
		}

		/// <summary>
		/// Disposes the designer container only when one exists, then lets the base form release
		/// the controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.queryWordPane = new System.Windows.Forms.RichTextBox();
            this.suggestionsList = new System.Windows.Forms.ListBox();
            this.ignoreButton = new System.Windows.Forms.Button();
            this.ignoreAllButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.changeButton = new System.Windows.Forms.Button();
            this.changeAllButton = new System.Windows.Forms.Button();
            this.cancelCheckButton = new System.Windows.Forms.Button();
            this.optionsButton = new System.Windows.Forms.Button();
            this.undoButton = new System.Windows.Forms.Button();
            this.notInDictionaryLabel = new System.Windows.Forms.Label();
            this.suggestionsLabel = new System.Windows.Forms.Label();
            this.suggestionFinderCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // queryWordPane
            // 
            this.queryWordPane.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.queryWordPane.Location = new System.Drawing.Point(12, 26);
            this.queryWordPane.Name = "queryWordPane";
            this.queryWordPane.Size = new System.Drawing.Size(306, 108);
            this.queryWordPane.TabIndex = 0;
            this.queryWordPane.Text = "queryWordPane";
            this.queryWordPane.KeyDown += new System.Windows.Forms.KeyEventHandler(this.queryWordPane_KeyDown);
            this.queryWordPane.SelectionChanged += new System.EventHandler(this.queryWordPane_SelectionChanged);
            // 
            // suggestionsList
            // 
            this.suggestionsList.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.suggestionsList.Location = new System.Drawing.Point(12, 170);
            this.suggestionsList.Name = "suggestionsList";
            this.suggestionsList.Size = new System.Drawing.Size(306, 95);
            this.suggestionsList.TabIndex = 1;
            // 
            // ignoreButton
            // 
            this.ignoreButton.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right;
            this.ignoreButton.Location = new System.Drawing.Point(324, 26);
            this.ignoreButton.Name = "ignoreButton";
            this.ignoreButton.Size = new System.Drawing.Size(98, 23);
            this.ignoreButton.TabIndex = 2;
            this.ignoreButton.Text = "Ignore";
            this.ignoreButton.UseVisualStyleBackColor = true;
            // 
            // ignoreAllButton
            // 
            this.ignoreAllButton.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right;
            this.ignoreAllButton.Location = new System.Drawing.Point(324, 54);
            this.ignoreAllButton.Name = "ignoreAllButton";
            this.ignoreAllButton.Size = new System.Drawing.Size(98, 23);
            this.ignoreAllButton.TabIndex = 3;
            this.ignoreAllButton.Text = "Ignore All";
            this.ignoreAllButton.UseVisualStyleBackColor = true;
            // 
            // addButton
            // 
            this.addButton.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right;
            this.addButton.Location = new System.Drawing.Point(324, 83);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(98, 23);
            this.addButton.TabIndex = 4;
            this.addButton.Text = "Add to Dictionary";
            this.addButton.UseVisualStyleBackColor = true;
            // 
            // changeButton
            // 
            this.changeButton.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right;
            this.changeButton.Location = new System.Drawing.Point(324, 169);
            this.changeButton.Name = "changeButton";
            this.changeButton.Size = new System.Drawing.Size(98, 23);
            this.changeButton.TabIndex = 5;
            this.changeButton.Text = "Change";
            this.changeButton.UseVisualStyleBackColor = true;
            // 
            // changeAllButton
            // 
            this.changeAllButton.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right;
            this.changeAllButton.Location = new System.Drawing.Point(324, 198);
            this.changeAllButton.Name = "changeAllButton";
            this.changeAllButton.Size = new System.Drawing.Size(98, 23);
            this.changeAllButton.TabIndex = 6;
            this.changeAllButton.Text = "Change All";
            this.changeAllButton.UseVisualStyleBackColor = true;
            // 
            // cancelCheckButton
            // 
            this.cancelCheckButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Right;
            this.cancelCheckButton.Location = new System.Drawing.Point(324, 280);
            this.cancelCheckButton.Name = "cancelCheckButton";
            this.cancelCheckButton.Size = new System.Drawing.Size(98, 23);
            this.cancelCheckButton.TabIndex = 7;
            this.cancelCheckButton.Text = "Cancel";
            this.cancelCheckButton.UseVisualStyleBackColor = true;
            // 
            // optionsButton
            // 
            this.optionsButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left;
            this.optionsButton.Location = new System.Drawing.Point(12, 280);
            this.optionsButton.Name = "optionsButton";
            this.optionsButton.Size = new System.Drawing.Size(75, 23);
            this.optionsButton.TabIndex = 8;
            this.optionsButton.Text = "Options";
            this.optionsButton.UseVisualStyleBackColor = true;
            // 
            // undoButton
            // 
            this.undoButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left;
            this.undoButton.Location = new System.Drawing.Point(93, 280);
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(75, 23);
            this.undoButton.TabIndex = 9;
            this.undoButton.Text = "Undo";
            this.undoButton.UseVisualStyleBackColor = true;
            // 
            // notInDictionaryLabel
            // 
            this.notInDictionaryLabel.AutoSize = true;
            this.notInDictionaryLabel.Location = new System.Drawing.Point(9, 9);
            this.notInDictionaryLabel.Name = "notInDictionaryLabel";
            this.notInDictionaryLabel.Size = new System.Drawing.Size(35, 13);
            this.notInDictionaryLabel.TabIndex = 10;
            this.notInDictionaryLabel.Text = "label2";
            // 
            // suggestionsLabel
            // 
            this.suggestionsLabel.AutoSize = true;
            this.suggestionsLabel.Location = new System.Drawing.Point(9, 153);
            this.suggestionsLabel.Name = "suggestionsLabel";
            this.suggestionsLabel.Size = new System.Drawing.Size(35, 13);
            this.suggestionsLabel.TabIndex = 11;
            this.suggestionsLabel.Text = "label2";
            // 
            // suggestionFinderCheckBox
            // 
            this.suggestionFinderCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left;
            this.suggestionFinderCheckBox.AutoSize = true;
            this.suggestionFinderCheckBox.Location = new System.Drawing.Point(174, 284);
            this.suggestionFinderCheckBox.Name = "suggestionFinderCheckBox";
            this.suggestionFinderCheckBox.Size = new System.Drawing.Size(80, 17);
            this.suggestionFinderCheckBox.TabIndex = 12;
            this.suggestionFinderCheckBox.Text = "checkBox1";
            this.suggestionFinderCheckBox.UseVisualStyleBackColor = true;
            this.suggestionFinderCheckBox.Visible = false;
            // 
            // SpellChecker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 306);
            this.Controls.Add(this.suggestionFinderCheckBox);
            this.Controls.Add(this.suggestionsLabel);
            this.Controls.Add(this.notInDictionaryLabel);
            this.Controls.Add(this.undoButton);
            this.Controls.Add(this.optionsButton);
            this.Controls.Add(this.cancelCheckButton);
            this.Controls.Add(this.changeAllButton);
            this.Controls.Add(this.changeButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.ignoreAllButton);
            this.Controls.Add(this.ignoreButton);
            this.Controls.Add(this.suggestionsList);
            this.Controls.Add(this.queryWordPane);
            this.Name = "SpellChecker";
            this.Text = "SpellChecker";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        /// <summary>
        /// Explicit interface members forward to the Form's own members, so callers typed as
        /// IDialogView get normal form behaviour without clashing with the public members of the
        /// same names.
        /// </summary>
        void IDialogView.Close()
        {
            base.Close();
        }
        void IDialogView.Show()
        {
            base.Show();
        }
        /// <summary>
        /// Shown modally with no owner, unlike the ShowDialog(object) overload.
        /// </summary>
        DialogResult IDialogView.ShowDialog()
        {
            return base.ShowDialog();
        }

        bool IDialogView.IsDisposed
        {
            get { return base.IsDisposed; }
        }

        /// <summary>
        /// Lets the controller place the dialog, for example near the text being checked.
        /// </summary>
        System.Drawing.Point IDialogView.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        /// <summary>
        /// Visible is exposed on its own, alongside Show and Close, for hiding the form without
        /// closing it.
        /// </summary>
        bool IDialogView.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }		
	}
}

#pragma warning restore 1591
