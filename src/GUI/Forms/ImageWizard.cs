/*
 * Shows a dialog where the user picks one image format from six radio-style check boxes, remembers
 * the choice in user preferences, and asks the current view to export itself in that format. The
 * parameterless constructor builds the controls. It sends every box's change event to one handler
 * that recomputes Format, and it hooks the wizard's Cancel and Next buttons. The app constructor
 * then restores the saved choice. Cancel or a user close sets Format to null, and Next saves the
 * format string and runs the export.
 */
namespace Ixrorio.GUI.Forms {
    public class ImageWizard : DevComponents.DotNetBar.Office2007Form {
        private Ixrorio.AppAndViews.Interfaces.IAppGui _app;
        /// <summary>
        /// Holds the chosen format; null means the dialog was cancelled or closed by the user.
        /// </summary>
        private System.Drawing.Imaging.ImageFormat _format;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Wizard wizard;
        private DevComponents.DotNetBar.WizardPage wizardPage1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX CB_EMF;
        private DevComponents.DotNetBar.Controls.CheckBoxX CB_BMP;
        private DevComponents.DotNetBar.Controls.CheckBoxX CB_JPG;
        private DevComponents.DotNetBar.Controls.CheckBoxX CB_GIF;
        private DevComponents.DotNetBar.Controls.CheckBoxX CB_PNG;
        private System.Windows.Forms.Label L_PNG;
        private System.Windows.Forms.Label L_EMF;
        private System.Windows.Forms.Label L_GIF;
        private System.Windows.Forms.Label L_JPG;
        private DevComponents.DotNetBar.Controls.CheckBoxX CB_TIFF;
        private System.Windows.Forms.Label L_TIFF;
        private System.Windows.Forms.Label L_BMP;
        private DevComponents.DotNetBar.WizardPage wizardPage3;

        public ImageWizard() {
            InitializeComponent();
            Icon = Ixrorio.GUI.Properties.Resources.bCisive16_Program_Logo_Transparent;
            CB_EMF.CheckedChanged += OnCheckChanged;
            CB_PNG.CheckedChanged += OnCheckChanged;
            CB_GIF.CheckedChanged += OnCheckChanged;
            CB_JPG.CheckedChanged += OnCheckChanged;
            CB_BMP.CheckedChanged += OnCheckChanged;
            CB_TIFF.CheckedChanged += OnCheckChanged;
            // The designer leaves CB_EMF checked before any handler is attached, so Format is set
            // directly here to match it.
            Format = System.Drawing.Imaging.ImageFormat.Emf;
            wizard.CancelButtonClick += wizard_CancelButtonClick;
            wizard.NextButtonClick += wizard_NextButtonClick;
        }

        public ImageWizard(Ixrorio.AppAndViews.Interfaces.IAppGui app) : this() {
            DesignByContract.DBC.Require(app != null);
            _app = app;
            // The stored value is the string written by wizard_NextButtonClick, so it is matched
            // against each ImageFormat's ToString().
            string option = _app.InstanceManager.UserPreferences[Ixrorio.App.UserPreferences.EXPORT_IMAGE_OPTION_KEY];
            if (option == null) {
                Format = System.Drawing.Imaging.ImageFormat.Emf;
                CB_EMF.Checked = true;
                return;
            }
            // Each change fires OnCheckChanged. With "Png" stored, unchecking EMF changes nothing,
            // then checking PNG sets Format to Png. If nothing matches, every box ends unchecked
            // and Format keeps Emf.
            CB_EMF.Checked = option == System.Drawing.Imaging.ImageFormat.Emf.ToString();
            CB_PNG.Checked = option == System.Drawing.Imaging.ImageFormat.Png.ToString();
            CB_GIF.Checked = option == System.Drawing.Imaging.ImageFormat.Gif.ToString();
            CB_JPG.Checked = option == System.Drawing.Imaging.ImageFormat.Jpeg.ToString();
            CB_BMP.Checked = option == System.Drawing.Imaging.ImageFormat.Bmp.ToString();
            CB_TIFF.Checked = option == System.Drawing.Imaging.ImageFormat.Tiff.ToString();
        }

        public System.Drawing.Imaging.ImageFormat Format {
            get { return _format; }
            private set { _format = value; }
        }

        /// <summary>
        /// The first checked box wins, in the order EMF, PNG, GIF, JPG, BMP, TIFF. With none
        /// checked, Format keeps its previous value.
        /// </summary>
        private void OnCheckChanged(object sender, System.EventArgs e) {
            if (CB_EMF.Checked) {
                Format = System.Drawing.Imaging.ImageFormat.Emf;
            } else if (CB_PNG.Checked) {
                Format = System.Drawing.Imaging.ImageFormat.Png;
            } else if (CB_GIF.Checked) {
                Format = System.Drawing.Imaging.ImageFormat.Gif;
            } else if (CB_JPG.Checked) {
                Format = System.Drawing.Imaging.ImageFormat.Jpeg;
            } else if (CB_BMP.Checked) {
                Format = System.Drawing.Imaging.ImageFormat.Bmp;
            } else if (CB_TIFF.Checked) {
                Format = System.Drawing.Imaging.ImageFormat.Tiff;
            }
        }

        private void wizard_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e) {
            // Null tells callers no format was chosen.
            Format = null;
        }

        /// <summary>
        /// The form is hidden before exporting, and the export is skipped when Format is null.
        /// Saving the string first lets the next dialog preselect it.
        /// </summary>
        private void wizard_NextButtonClick(object sender, System.ComponentModel.CancelEventArgs e) {
            Hide();
            if (Format != null) {
                _app.InstanceManager.UserPreferences[Ixrorio.App.UserPreferences.EXPORT_IMAGE_OPTION_KEY] = Format.ToString();
                (_app.CurrentView as Ixrorio.Views.Fern.FernView).ExportAsImage(Format);
            }
        }

        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e) {
            base.OnFormClosing(e);
            // Only a close started by the user clears Format; closes from code keep the selection.
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing) {
                Format = null;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a wizard with two pages. Only the first page holds the format boxes, each styled
        /// as a radio button.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageWizard));
            this.wizard = new DevComponents.DotNetBar.Wizard();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.L_TIFF = new System.Windows.Forms.Label();
            this.CB_TIFF = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.L_EMF = new System.Windows.Forms.Label();
            this.L_BMP = new System.Windows.Forms.Label();
            this.CB_BMP = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.L_JPG = new System.Windows.Forms.Label();
            this.CB_EMF = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CB_PNG = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CB_JPG = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.L_GIF = new System.Windows.Forms.Label();
            this.L_PNG = new System.Windows.Forms.Label();
            this.CB_GIF = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.wizardPage3 = new DevComponents.DotNetBar.WizardPage();
            this.wizard.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard
            // 
            resources.ApplyResources(this.wizard, "wizard");
            this.wizard.BackColor = System.Drawing.Color.FromArgb(205, 229, 253);
            this.wizard.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wizard.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard.FinishButtonTabIndex = 3;
            this.wizard.FinishButtonWidth = 0;
            this.wizard.FooterHeight = 25;
            this.wizard.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard.ForeColor = System.Drawing.Color.FromArgb(15, 57, 129);
            this.wizard.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.wizard.HeaderDescriptionVisible = false;
            this.wizard.HeaderHeight = 55;
            this.wizard.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wizard.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(121, 157, 182);
            this.wizard.HeaderStyle.BorderBottomWidth = 1;
            this.wizard.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard.HeaderStyle.BorderLeftWidth = 1;
            this.wizard.HeaderStyle.BorderRightWidth = 1;
            this.wizard.HeaderStyle.BorderTopWidth = 1;
            this.wizard.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard.HeaderTitleIndent = 62;
            this.wizard.HelpButtonVisible = false;
            this.wizard.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.wizard.Name = "wizard";
            this.wizard.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] { this.wizardPage1, this.wizardPage3 });
            // 
            // wizardPage1
            // 
            resources.ApplyResources(this.wizardPage1, "wizardPage1");
            this.wizardPage1.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.wizardPage1.Controls.Add(this.L_TIFF);
            this.wizardPage1.Controls.Add(this.CB_TIFF);
            this.wizardPage1.Controls.Add(this.L_EMF);
            this.wizardPage1.Controls.Add(this.L_BMP);
            this.wizardPage1.Controls.Add(this.CB_BMP);
            this.wizardPage1.Controls.Add(this.L_JPG);
            this.wizardPage1.Controls.Add(this.CB_EMF);
            this.wizardPage1.Controls.Add(this.CB_PNG);
            this.wizardPage1.Controls.Add(this.CB_JPG);
            this.wizardPage1.Controls.Add(this.L_GIF);
            this.wizardPage1.Controls.Add(this.L_PNG);
            this.wizardPage1.Controls.Add(this.CB_GIF);
            this.wizardPage1.Controls.Add(this.labelX1);
            this.wizardPage1.Name = "wizardPage1";
            // 
            // L_TIFF
            // 
            resources.ApplyResources(this.L_TIFF, "L_TIFF");
            this.L_TIFF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.L_TIFF.Name = "L_TIFF";
            // 
            // CB_TIFF
            // 
            this.CB_TIFF.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.CB_TIFF, "CB_TIFF");
            this.CB_TIFF.Name = "CB_TIFF";
            // 
            // L_EMF
            // 
            resources.ApplyResources(this.L_EMF, "L_EMF");
            this.L_EMF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.L_EMF.Name = "L_EMF";
            // 
            // L_BMP
            // 
            resources.ApplyResources(this.L_BMP, "L_BMP");
            this.L_BMP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.L_BMP.Name = "L_BMP";
            // 
            // CB_BMP
            // 
            this.CB_BMP.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.CB_BMP, "CB_BMP");
            this.CB_BMP.Name = "CB_BMP";
            // 
            // L_JPG
            // 
            resources.ApplyResources(this.L_JPG, "L_JPG");
            this.L_JPG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.L_JPG.Name = "L_JPG";
            // 
            // CB_EMF
            // 
            this.CB_EMF.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.CB_EMF.Checked = true;
            this.CB_EMF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_EMF.CheckValue = "Y";
            resources.ApplyResources(this.CB_EMF, "CB_EMF");
            this.CB_EMF.Name = "CB_EMF";
            // 
            // CB_PNG
            // 
            this.CB_PNG.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.CB_PNG, "CB_PNG");
            this.CB_PNG.Name = "CB_PNG";
            // 
            // CB_JPG
            // 
            this.CB_JPG.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.CB_JPG, "CB_JPG");
            this.CB_JPG.Name = "CB_JPG";
            // 
            // L_GIF
            // 
            resources.ApplyResources(this.L_GIF, "L_GIF");
            this.L_GIF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.L_GIF.Name = "L_GIF";
            // 
            // L_PNG
            // 
            resources.ApplyResources(this.L_PNG, "L_PNG");
            this.L_PNG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.L_PNG.Name = "L_PNG";
            // 
            // CB_GIF
            // 
            this.CB_GIF.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.CB_GIF, "CB_GIF");
            this.CB_GIF.Name = "CB_GIF";
            // 
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // wizardPage3
            // 
            resources.ApplyResources(this.wizardPage3, "wizardPage3");
            this.wizardPage3.AntiAlias = false;
            this.wizardPage3.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage3.Name = "wizardPage3";
            // 
            // ImageWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageWizard";
            this.ShowInTaskbar = false;
            this.wizard.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
