/*
 * Provides an on-screen keyboard window that types into a linked TextBox. The constructor builds
 * the keys and stores the target text box and a FlatButton. On load, every key inside panelKeys is
 * wired to OnKeyPressed, which edits the text box according to which key was clicked. When the
 * window closes, the FlatButton's State is set back to Released.
 */
namespace LanraLor {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using PatientControls;
    
    public class FormKeyboard : System.Windows.Forms.Form {
        
        private System.Windows.Forms.Button button_num0;
        
        private System.Windows.Forms.Button button_num1;
        
        private System.Windows.Forms.Button button_num2;
        
        private System.Windows.Forms.Button button_num3;
        
        private System.Windows.Forms.Button button_num4;
        
        private System.Windows.Forms.Button button_num5;
        
        private System.Windows.Forms.Button button_num6;
        
        private System.Windows.Forms.Button button_num7;
        
        private System.Windows.Forms.Button button_num8;
        
        private System.Windows.Forms.Button button_num9;
        
        private System.Windows.Forms.Button button_back;
        
        private System.Windows.Forms.Button button_char10;
        
        private System.Windows.Forms.Button button_char9;
        
        private System.Windows.Forms.Button button_char8;
        
        private System.Windows.Forms.Button button_char7;
        
        private System.Windows.Forms.Button button_char6;
        
        private System.Windows.Forms.Button button_char5;
        
        private System.Windows.Forms.Button button_char4;
        
        private System.Windows.Forms.Button button_char3;
        
        private System.Windows.Forms.Button button_char2;
        
        private System.Windows.Forms.Button button_char1;
        
        private System.Windows.Forms.Button button_char19;
        
        private System.Windows.Forms.Button button_char18;
        
        private System.Windows.Forms.Button button_char15;
        
        private System.Windows.Forms.Button button_char12;
        
        private System.Windows.Forms.Button button_char14;
        
        private System.Windows.Forms.Button button_char20;
        
        private System.Windows.Forms.Button button_char17;
        
        private System.Windows.Forms.Button button_char21;
        
        private System.Windows.Forms.Button button_char13;
        
        private System.Windows.Forms.Button button_char16;
        
        private System.Windows.Forms.Button button_char11;
        
        private System.Windows.Forms.Button button_char24;
        
        private System.Windows.Forms.Button button_char22;
        
        private System.Windows.Forms.Button button_char25;
        
        private System.Windows.Forms.Button button_char26;
        
        private System.Windows.Forms.Button button_char23;
        
        private System.Windows.Forms.Button button_char27;
        
        private System.Windows.Forms.Button button_char28;
        
        private System.Windows.Forms.Button button_char29;
        
        private System.Windows.Forms.Button button_char30;
        
        private System.Windows.Forms.Panel panelKeys;
        
        private System.Windows.Forms.Button button_space;
        
        private System.Windows.Forms.Button button_del;
        
        private System.ComponentModel.Container components;
        
        /// <summary>
        /// The button whose State is set to Released when this form closes; it must be non-null by
        /// then.
        /// </summary>
        protected FlatButton m_oFlatButton;
        
        /// <summary>
        /// Every key press reads and rewrites the Text of this box, so it must be non-null before
        /// any key is clicked.
        /// </summary>
        protected System.Windows.Forms.TextBox m_oTextBox;
        
        public FormKeyboard(FlatButton fb, System.Windows.Forms.TextBox tb) {
            // InitializeComponent runs first, so the keys exist before the references are stored;
            // the handlers are not attached until OnLoad.
            this.InitializeComponent();
            this.m_oFlatButton = fb;
            this.m_oTextBox = tb;
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Reassigning this sends later key presses to the new box, so one keyboard window can
        /// serve several fields.
        /// </summary>
        public System.Windows.Forms.TextBox LinkedTextBox {
            get {
                return this.m_oTextBox;
            }
            set {
                this.m_oTextBox = value;
            }
        }

        /// <summary>
        /// The sender is compared by reference against the back, clear and space keys before any
        /// caption is used, so those keys never type their own captions.
        /// </summary>
        public void OnKeyPressed(object sender, System.EventArgs ea) {
            System.Windows.Forms.Button button = (sender as System.Windows.Forms.Button);
            if ((button != null)) {
                if (sender.Equals(this.button_back)) {
                    // Removes one character from the end, for example "AB" becomes "A"; an empty
                    // box is left unchanged instead of calling Substring with a negative length.
                    if ((this.m_oTextBox.Text.Length > 0)) {
                        this.m_oTextBox.Text = this.m_oTextBox.Text.Substring(0, (this.m_oTextBox.Text.Length - 1));
                    }
                }
                else if (sender.Equals(this.button_del)) {
                    this.m_oTextBox.Text = string.Empty;
                }
                else if (sender.Equals(this.button_space)) {
                    this.m_oTextBox.Text = (this.m_oTextBox.Text + " ");
                }
                else if ((button.Text.Trim().Length != 0)) {
                    this.m_oTextBox.Text = (this.m_oTextBox.Text + button.Text);
                }
            }
        }

        protected override void OnLoad(System.EventArgs e) {
            // The foreach casts each child control to Button, so every control placed in panelKeys
            // must be a Button.
            System.Windows.Forms.Control.ControlCollection controls = this.panelKeys.Controls;
            foreach (System.Windows.Forms.Button button in controls) {
                // Handlers are attached here rather than in the constructor, so they are added
                // each time OnLoad runs.
                button.Click += new System.EventHandler(this.OnKeyPressed);
            }
        }

        private void FormKeyboard_Closed(object sender, System.EventArgs e) {
            // Runs through the Closed subscription set at the end of InitializeComponent.
            this.m_oFlatButton.State = ButtonStates.Released;
        }

        #region Windows Form Designer generated code
        
        /// <summary>
        /// Loads layout, captions and visibility for each key from the FormKeyboard resources.
        /// TabStop is turned off on every key, and the form is set TopMost and kept out of the
        /// taskbar. Only the controls added to panelKeys here are later wired by OnLoad.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormKeyboard));
            this.button_num0 = new System.Windows.Forms.Button();
            this.button_num1 = new System.Windows.Forms.Button();
            this.button_num2 = new System.Windows.Forms.Button();
            this.button_num3 = new System.Windows.Forms.Button();
            this.button_num4 = new System.Windows.Forms.Button();
            this.button_num5 = new System.Windows.Forms.Button();
            this.button_num6 = new System.Windows.Forms.Button();
            this.button_num7 = new System.Windows.Forms.Button();
            this.button_num8 = new System.Windows.Forms.Button();
            this.button_num9 = new System.Windows.Forms.Button();
            this.panelKeys = new System.Windows.Forms.Panel();
            this.button_back = new System.Windows.Forms.Button();
            this.button_char10 = new System.Windows.Forms.Button();
            this.button_char9 = new System.Windows.Forms.Button();
            this.button_char8 = new System.Windows.Forms.Button();
            this.button_char7 = new System.Windows.Forms.Button();
            this.button_char6 = new System.Windows.Forms.Button();
            this.button_char5 = new System.Windows.Forms.Button();
            this.button_char4 = new System.Windows.Forms.Button();
            this.button_char3 = new System.Windows.Forms.Button();
            this.button_char2 = new System.Windows.Forms.Button();
            this.button_char1 = new System.Windows.Forms.Button();
            this.button_char19 = new System.Windows.Forms.Button();
            this.button_char18 = new System.Windows.Forms.Button();
            this.button_char15 = new System.Windows.Forms.Button();
            this.button_char12 = new System.Windows.Forms.Button();
            this.button_char14 = new System.Windows.Forms.Button();
            this.button_char20 = new System.Windows.Forms.Button();
            this.button_char17 = new System.Windows.Forms.Button();
            this.button_char21 = new System.Windows.Forms.Button();
            this.button_char13 = new System.Windows.Forms.Button();
            this.button_char16 = new System.Windows.Forms.Button();
            this.button_char24 = new System.Windows.Forms.Button();
            this.button_char22 = new System.Windows.Forms.Button();
            this.button_char25 = new System.Windows.Forms.Button();
            this.button_char26 = new System.Windows.Forms.Button();
            this.button_char23 = new System.Windows.Forms.Button();
            this.button_char27 = new System.Windows.Forms.Button();
            this.button_space = new System.Windows.Forms.Button();
            this.button_char28 = new System.Windows.Forms.Button();
            this.button_char29 = new System.Windows.Forms.Button();
            this.button_char30 = new System.Windows.Forms.Button();
            this.button_char11 = new System.Windows.Forms.Button();
            this.button_del = new System.Windows.Forms.Button();
            this.panelKeys.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_num0
            // 
            this.button_num0.AccessibleDescription = ((string)(resources.GetObject("button_num0.AccessibleDescription")));
            this.button_num0.AccessibleName = ((string)(resources.GetObject("button_num0.AccessibleName")));
            this.button_num0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_num0.Anchor")));
            this.button_num0.BackColor = System.Drawing.SystemColors.Control;
            this.button_num0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_num0.BackgroundImage")));
            this.button_num0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_num0.Dock")));
            this.button_num0.Enabled = ((bool)(resources.GetObject("button_num0.Enabled")));
            this.button_num0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_num0.FlatStyle")));
            this.button_num0.Font = ((System.Drawing.Font)(resources.GetObject("button_num0.Font")));
            this.button_num0.Image = ((System.Drawing.Image)(resources.GetObject("button_num0.Image")));
            this.button_num0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num0.ImageAlign")));
            this.button_num0.ImageIndex = ((int)(resources.GetObject("button_num0.ImageIndex")));
            this.button_num0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_num0.ImeMode")));
            this.button_num0.Location = ((System.Drawing.Point)(resources.GetObject("button_num0.Location")));
            this.button_num0.Name = "button_num0";
            this.button_num0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_num0.RightToLeft")));
            this.button_num0.Size = ((System.Drawing.Size)(resources.GetObject("button_num0.Size")));
            this.button_num0.TabIndex = ((int)(resources.GetObject("button_num0.TabIndex")));
            this.button_num0.TabStop = false;
            this.button_num0.Text = resources.GetString("button_num0.Text");
            this.button_num0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num0.TextAlign")));
            this.button_num0.Visible = ((bool)(resources.GetObject("button_num0.Visible")));
            // 
            // button_num1
            // 
            this.button_num1.AccessibleDescription = ((string)(resources.GetObject("button_num1.AccessibleDescription")));
            this.button_num1.AccessibleName = ((string)(resources.GetObject("button_num1.AccessibleName")));
            this.button_num1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_num1.Anchor")));
            this.button_num1.BackColor = System.Drawing.SystemColors.Control;
            this.button_num1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_num1.BackgroundImage")));
            this.button_num1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_num1.Dock")));
            this.button_num1.Enabled = ((bool)(resources.GetObject("button_num1.Enabled")));
            this.button_num1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_num1.FlatStyle")));
            this.button_num1.Font = ((System.Drawing.Font)(resources.GetObject("button_num1.Font")));
            this.button_num1.Image = ((System.Drawing.Image)(resources.GetObject("button_num1.Image")));
            this.button_num1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num1.ImageAlign")));
            this.button_num1.ImageIndex = ((int)(resources.GetObject("button_num1.ImageIndex")));
            this.button_num1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_num1.ImeMode")));
            this.button_num1.Location = ((System.Drawing.Point)(resources.GetObject("button_num1.Location")));
            this.button_num1.Name = "button_num1";
            this.button_num1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_num1.RightToLeft")));
            this.button_num1.Size = ((System.Drawing.Size)(resources.GetObject("button_num1.Size")));
            this.button_num1.TabIndex = ((int)(resources.GetObject("button_num1.TabIndex")));
            this.button_num1.TabStop = false;
            this.button_num1.Text = resources.GetString("button_num1.Text");
            this.button_num1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num1.TextAlign")));
            this.button_num1.Visible = ((bool)(resources.GetObject("button_num1.Visible")));
            // 
            // button_num2
            // 
            this.button_num2.AccessibleDescription = ((string)(resources.GetObject("button_num2.AccessibleDescription")));
            this.button_num2.AccessibleName = ((string)(resources.GetObject("button_num2.AccessibleName")));
            this.button_num2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_num2.Anchor")));
            this.button_num2.BackColor = System.Drawing.SystemColors.Control;
            this.button_num2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_num2.BackgroundImage")));
            this.button_num2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_num2.Dock")));
            this.button_num2.Enabled = ((bool)(resources.GetObject("button_num2.Enabled")));
            this.button_num2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_num2.FlatStyle")));
            this.button_num2.Font = ((System.Drawing.Font)(resources.GetObject("button_num2.Font")));
            this.button_num2.Image = ((System.Drawing.Image)(resources.GetObject("button_num2.Image")));
            this.button_num2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num2.ImageAlign")));
            this.button_num2.ImageIndex = ((int)(resources.GetObject("button_num2.ImageIndex")));
            this.button_num2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_num2.ImeMode")));
            this.button_num2.Location = ((System.Drawing.Point)(resources.GetObject("button_num2.Location")));
            this.button_num2.Name = "button_num2";
            this.button_num2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_num2.RightToLeft")));
            this.button_num2.Size = ((System.Drawing.Size)(resources.GetObject("button_num2.Size")));
            this.button_num2.TabIndex = ((int)(resources.GetObject("button_num2.TabIndex")));
            this.button_num2.TabStop = false;
            this.button_num2.Text = resources.GetString("button_num2.Text");
            this.button_num2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num2.TextAlign")));
            this.button_num2.Visible = ((bool)(resources.GetObject("button_num2.Visible")));
            // 
            // button_num3
            // 
            this.button_num3.AccessibleDescription = ((string)(resources.GetObject("button_num3.AccessibleDescription")));
            this.button_num3.AccessibleName = ((string)(resources.GetObject("button_num3.AccessibleName")));
            this.button_num3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_num3.Anchor")));
            this.button_num3.BackColor = System.Drawing.SystemColors.Control;
            this.button_num3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_num3.BackgroundImage")));
            this.button_num3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_num3.Dock")));
            this.button_num3.Enabled = ((bool)(resources.GetObject("button_num3.Enabled")));
            this.button_num3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_num3.FlatStyle")));
            this.button_num3.Font = ((System.Drawing.Font)(resources.GetObject("button_num3.Font")));
            this.button_num3.Image = ((System.Drawing.Image)(resources.GetObject("button_num3.Image")));
            this.button_num3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num3.ImageAlign")));
            this.button_num3.ImageIndex = ((int)(resources.GetObject("button_num3.ImageIndex")));
            this.button_num3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_num3.ImeMode")));
            this.button_num3.Location = ((System.Drawing.Point)(resources.GetObject("button_num3.Location")));
            this.button_num3.Name = "button_num3";
            this.button_num3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_num3.RightToLeft")));
            this.button_num3.Size = ((System.Drawing.Size)(resources.GetObject("button_num3.Size")));
            this.button_num3.TabIndex = ((int)(resources.GetObject("button_num3.TabIndex")));
            this.button_num3.TabStop = false;
            this.button_num3.Text = resources.GetString("button_num3.Text");
            this.button_num3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num3.TextAlign")));
            this.button_num3.Visible = ((bool)(resources.GetObject("button_num3.Visible")));
            // 
            // button_num4
            // 
            this.button_num4.AccessibleDescription = ((string)(resources.GetObject("button_num4.AccessibleDescription")));
            this.button_num4.AccessibleName = ((string)(resources.GetObject("button_num4.AccessibleName")));
            this.button_num4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_num4.Anchor")));
            this.button_num4.BackColor = System.Drawing.SystemColors.Control;
            this.button_num4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_num4.BackgroundImage")));
            this.button_num4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_num4.Dock")));
            this.button_num4.Enabled = ((bool)(resources.GetObject("button_num4.Enabled")));
            this.button_num4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_num4.FlatStyle")));
            this.button_num4.Font = ((System.Drawing.Font)(resources.GetObject("button_num4.Font")));
            this.button_num4.Image = ((System.Drawing.Image)(resources.GetObject("button_num4.Image")));
            this.button_num4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num4.ImageAlign")));
            this.button_num4.ImageIndex = ((int)(resources.GetObject("button_num4.ImageIndex")));
            this.button_num4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_num4.ImeMode")));
            this.button_num4.Location = ((System.Drawing.Point)(resources.GetObject("button_num4.Location")));
            this.button_num4.Name = "button_num4";
            this.button_num4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_num4.RightToLeft")));
            this.button_num4.Size = ((System.Drawing.Size)(resources.GetObject("button_num4.Size")));
            this.button_num4.TabIndex = ((int)(resources.GetObject("button_num4.TabIndex")));
            this.button_num4.TabStop = false;
            this.button_num4.Text = resources.GetString("button_num4.Text");
            this.button_num4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num4.TextAlign")));
            this.button_num4.Visible = ((bool)(resources.GetObject("button_num4.Visible")));
            // 
            // button_num5
            // 
            this.button_num5.AccessibleDescription = ((string)(resources.GetObject("button_num5.AccessibleDescription")));
            this.button_num5.AccessibleName = ((string)(resources.GetObject("button_num5.AccessibleName")));
            this.button_num5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_num5.Anchor")));
            this.button_num5.BackColor = System.Drawing.SystemColors.Control;
            this.button_num5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_num5.BackgroundImage")));
            this.button_num5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_num5.Dock")));
            this.button_num5.Enabled = ((bool)(resources.GetObject("button_num5.Enabled")));
            this.button_num5.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_num5.FlatStyle")));
            this.button_num5.Font = ((System.Drawing.Font)(resources.GetObject("button_num5.Font")));
            this.button_num5.Image = ((System.Drawing.Image)(resources.GetObject("button_num5.Image")));
            this.button_num5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num5.ImageAlign")));
            this.button_num5.ImageIndex = ((int)(resources.GetObject("button_num5.ImageIndex")));
            this.button_num5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_num5.ImeMode")));
            this.button_num5.Location = ((System.Drawing.Point)(resources.GetObject("button_num5.Location")));
            this.button_num5.Name = "button_num5";
            this.button_num5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_num5.RightToLeft")));
            this.button_num5.Size = ((System.Drawing.Size)(resources.GetObject("button_num5.Size")));
            this.button_num5.TabIndex = ((int)(resources.GetObject("button_num5.TabIndex")));
            this.button_num5.TabStop = false;
            this.button_num5.Text = resources.GetString("button_num5.Text");
            this.button_num5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num5.TextAlign")));
            this.button_num5.Visible = ((bool)(resources.GetObject("button_num5.Visible")));
            // 
            // button_num6
            // 
            this.button_num6.AccessibleDescription = ((string)(resources.GetObject("button_num6.AccessibleDescription")));
            this.button_num6.AccessibleName = ((string)(resources.GetObject("button_num6.AccessibleName")));
            this.button_num6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_num6.Anchor")));
            this.button_num6.BackColor = System.Drawing.SystemColors.Control;
            this.button_num6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_num6.BackgroundImage")));
            this.button_num6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_num6.Dock")));
            this.button_num6.Enabled = ((bool)(resources.GetObject("button_num6.Enabled")));
            this.button_num6.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_num6.FlatStyle")));
            this.button_num6.Font = ((System.Drawing.Font)(resources.GetObject("button_num6.Font")));
            this.button_num6.Image = ((System.Drawing.Image)(resources.GetObject("button_num6.Image")));
            this.button_num6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num6.ImageAlign")));
            this.button_num6.ImageIndex = ((int)(resources.GetObject("button_num6.ImageIndex")));
            this.button_num6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_num6.ImeMode")));
            this.button_num6.Location = ((System.Drawing.Point)(resources.GetObject("button_num6.Location")));
            this.button_num6.Name = "button_num6";
            this.button_num6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_num6.RightToLeft")));
            this.button_num6.Size = ((System.Drawing.Size)(resources.GetObject("button_num6.Size")));
            this.button_num6.TabIndex = ((int)(resources.GetObject("button_num6.TabIndex")));
            this.button_num6.TabStop = false;
            this.button_num6.Text = resources.GetString("button_num6.Text");
            this.button_num6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num6.TextAlign")));
            this.button_num6.Visible = ((bool)(resources.GetObject("button_num6.Visible")));
            // 
            // button_num7
            // 
            this.button_num7.AccessibleDescription = ((string)(resources.GetObject("button_num7.AccessibleDescription")));
            this.button_num7.AccessibleName = ((string)(resources.GetObject("button_num7.AccessibleName")));
            this.button_num7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_num7.Anchor")));
            this.button_num7.BackColor = System.Drawing.SystemColors.Control;
            this.button_num7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_num7.BackgroundImage")));
            this.button_num7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_num7.Dock")));
            this.button_num7.Enabled = ((bool)(resources.GetObject("button_num7.Enabled")));
            this.button_num7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_num7.FlatStyle")));
            this.button_num7.Font = ((System.Drawing.Font)(resources.GetObject("button_num7.Font")));
            this.button_num7.Image = ((System.Drawing.Image)(resources.GetObject("button_num7.Image")));
            this.button_num7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num7.ImageAlign")));
            this.button_num7.ImageIndex = ((int)(resources.GetObject("button_num7.ImageIndex")));
            this.button_num7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_num7.ImeMode")));
            this.button_num7.Location = ((System.Drawing.Point)(resources.GetObject("button_num7.Location")));
            this.button_num7.Name = "button_num7";
            this.button_num7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_num7.RightToLeft")));
            this.button_num7.Size = ((System.Drawing.Size)(resources.GetObject("button_num7.Size")));
            this.button_num7.TabIndex = ((int)(resources.GetObject("button_num7.TabIndex")));
            this.button_num7.TabStop = false;
            this.button_num7.Text = resources.GetString("button_num7.Text");
            this.button_num7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num7.TextAlign")));
            this.button_num7.Visible = ((bool)(resources.GetObject("button_num7.Visible")));
            // 
            // button_num8
            // 
            this.button_num8.AccessibleDescription = ((string)(resources.GetObject("button_num8.AccessibleDescription")));
            this.button_num8.AccessibleName = ((string)(resources.GetObject("button_num8.AccessibleName")));
            this.button_num8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_num8.Anchor")));
            this.button_num8.BackColor = System.Drawing.SystemColors.Control;
            this.button_num8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_num8.BackgroundImage")));
            this.button_num8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_num8.Dock")));
            this.button_num8.Enabled = ((bool)(resources.GetObject("button_num8.Enabled")));
            this.button_num8.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_num8.FlatStyle")));
            this.button_num8.Font = ((System.Drawing.Font)(resources.GetObject("button_num8.Font")));
            this.button_num8.Image = ((System.Drawing.Image)(resources.GetObject("button_num8.Image")));
            this.button_num8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num8.ImageAlign")));
            this.button_num8.ImageIndex = ((int)(resources.GetObject("button_num8.ImageIndex")));
            this.button_num8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_num8.ImeMode")));
            this.button_num8.Location = ((System.Drawing.Point)(resources.GetObject("button_num8.Location")));
            this.button_num8.Name = "button_num8";
            this.button_num8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_num8.RightToLeft")));
            this.button_num8.Size = ((System.Drawing.Size)(resources.GetObject("button_num8.Size")));
            this.button_num8.TabIndex = ((int)(resources.GetObject("button_num8.TabIndex")));
            this.button_num8.TabStop = false;
            this.button_num8.Text = resources.GetString("button_num8.Text");
            this.button_num8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num8.TextAlign")));
            this.button_num8.Visible = ((bool)(resources.GetObject("button_num8.Visible")));
            // 
            // button_num9
            // 
            this.button_num9.AccessibleDescription = ((string)(resources.GetObject("button_num9.AccessibleDescription")));
            this.button_num9.AccessibleName = ((string)(resources.GetObject("button_num9.AccessibleName")));
            this.button_num9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_num9.Anchor")));
            this.button_num9.BackColor = System.Drawing.SystemColors.Control;
            this.button_num9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_num9.BackgroundImage")));
            this.button_num9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_num9.Dock")));
            this.button_num9.Enabled = ((bool)(resources.GetObject("button_num9.Enabled")));
            this.button_num9.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_num9.FlatStyle")));
            this.button_num9.Font = ((System.Drawing.Font)(resources.GetObject("button_num9.Font")));
            this.button_num9.Image = ((System.Drawing.Image)(resources.GetObject("button_num9.Image")));
            this.button_num9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num9.ImageAlign")));
            this.button_num9.ImageIndex = ((int)(resources.GetObject("button_num9.ImageIndex")));
            this.button_num9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_num9.ImeMode")));
            this.button_num9.Location = ((System.Drawing.Point)(resources.GetObject("button_num9.Location")));
            this.button_num9.Name = "button_num9";
            this.button_num9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_num9.RightToLeft")));
            this.button_num9.Size = ((System.Drawing.Size)(resources.GetObject("button_num9.Size")));
            this.button_num9.TabIndex = ((int)(resources.GetObject("button_num9.TabIndex")));
            this.button_num9.TabStop = false;
            this.button_num9.Text = resources.GetString("button_num9.Text");
            this.button_num9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_num9.TextAlign")));
            this.button_num9.Visible = ((bool)(resources.GetObject("button_num9.Visible")));
            // 
            // panelKeys
            // 
            this.panelKeys.AccessibleDescription = ((string)(resources.GetObject("panelKeys.AccessibleDescription")));
            this.panelKeys.AccessibleName = ((string)(resources.GetObject("panelKeys.AccessibleName")));
            this.panelKeys.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelKeys.Anchor")));
            this.panelKeys.AutoScroll = ((bool)(resources.GetObject("panelKeys.AutoScroll")));
            this.panelKeys.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelKeys.AutoScrollMargin")));
            this.panelKeys.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelKeys.AutoScrollMinSize")));
            this.panelKeys.BackColor = System.Drawing.SystemColors.Control;
            this.panelKeys.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelKeys.BackgroundImage")));
            this.panelKeys.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelKeys.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.button_back,
            this.button_char10,
            this.button_char9,
            this.button_char8,
            this.button_char7,
            this.button_char6,
            this.button_char5,
            this.button_char4,
            this.button_char3,
            this.button_char2,
            this.button_char1,
            this.button_num1,
            this.button_num0,
            this.button_num9,
            this.button_num8,
            this.button_num2,
            this.button_num4,
            this.button_num3,
            this.button_num7,
            this.button_num5,
            this.button_num6,
            this.button_char19,
            this.button_char18,
            this.button_char15,
            this.button_char12,
            this.button_char14,
            this.button_char20,
            this.button_char17,
            this.button_char21,
            this.button_char13,
            this.button_char16,
            this.button_char24,
            this.button_char22,
            this.button_char25,
            this.button_char26,
            this.button_char23,
            this.button_char27,
            this.button_space,
            this.button_char28,
            this.button_char29,
            this.button_char30,
            this.button_char11,
            this.button_del});
            this.panelKeys.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelKeys.Dock")));
            this.panelKeys.Enabled = ((bool)(resources.GetObject("panelKeys.Enabled")));
            this.panelKeys.Font = ((System.Drawing.Font)(resources.GetObject("panelKeys.Font")));
            this.panelKeys.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelKeys.ImeMode")));
            this.panelKeys.Location = ((System.Drawing.Point)(resources.GetObject("panelKeys.Location")));
            this.panelKeys.Name = "panelKeys";
            this.panelKeys.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelKeys.RightToLeft")));
            this.panelKeys.Size = ((System.Drawing.Size)(resources.GetObject("panelKeys.Size")));
            this.panelKeys.TabIndex = ((int)(resources.GetObject("panelKeys.TabIndex")));
            this.panelKeys.Text = resources.GetString("panelKeys.Text");
            this.panelKeys.Visible = ((bool)(resources.GetObject("panelKeys.Visible")));
            // 
            // button_back
            // 
            this.button_back.AccessibleDescription = ((string)(resources.GetObject("button_back.AccessibleDescription")));
            this.button_back.AccessibleName = ((string)(resources.GetObject("button_back.AccessibleName")));
            this.button_back.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_back.Anchor")));
            this.button_back.BackColor = System.Drawing.SystemColors.Control;
            this.button_back.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_back.BackgroundImage")));
            this.button_back.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_back.Dock")));
            this.button_back.Enabled = ((bool)(resources.GetObject("button_back.Enabled")));
            this.button_back.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_back.FlatStyle")));
            this.button_back.Font = ((System.Drawing.Font)(resources.GetObject("button_back.Font")));
            this.button_back.Image = ((System.Drawing.Image)(resources.GetObject("button_back.Image")));
            this.button_back.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_back.ImageAlign")));
            this.button_back.ImageIndex = ((int)(resources.GetObject("button_back.ImageIndex")));
            this.button_back.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_back.ImeMode")));
            this.button_back.Location = ((System.Drawing.Point)(resources.GetObject("button_back.Location")));
            this.button_back.Name = "button_back";
            this.button_back.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_back.RightToLeft")));
            this.button_back.Size = ((System.Drawing.Size)(resources.GetObject("button_back.Size")));
            this.button_back.TabIndex = ((int)(resources.GetObject("button_back.TabIndex")));
            this.button_back.TabStop = false;
            this.button_back.Text = resources.GetString("button_back.Text");
            this.button_back.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_back.TextAlign")));
            this.button_back.Visible = ((bool)(resources.GetObject("button_back.Visible")));
            // 
            // button_char10
            // 
            this.button_char10.AccessibleDescription = ((string)(resources.GetObject("button_char10.AccessibleDescription")));
            this.button_char10.AccessibleName = ((string)(resources.GetObject("button_char10.AccessibleName")));
            this.button_char10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char10.Anchor")));
            this.button_char10.BackColor = System.Drawing.SystemColors.Control;
            this.button_char10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char10.BackgroundImage")));
            this.button_char10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char10.Dock")));
            this.button_char10.Enabled = ((bool)(resources.GetObject("button_char10.Enabled")));
            this.button_char10.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char10.FlatStyle")));
            this.button_char10.Font = ((System.Drawing.Font)(resources.GetObject("button_char10.Font")));
            this.button_char10.Image = ((System.Drawing.Image)(resources.GetObject("button_char10.Image")));
            this.button_char10.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char10.ImageAlign")));
            this.button_char10.ImageIndex = ((int)(resources.GetObject("button_char10.ImageIndex")));
            this.button_char10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char10.ImeMode")));
            this.button_char10.Location = ((System.Drawing.Point)(resources.GetObject("button_char10.Location")));
            this.button_char10.Name = "button_char10";
            this.button_char10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char10.RightToLeft")));
            this.button_char10.Size = ((System.Drawing.Size)(resources.GetObject("button_char10.Size")));
            this.button_char10.TabIndex = ((int)(resources.GetObject("button_char10.TabIndex")));
            this.button_char10.TabStop = false;
            this.button_char10.Text = resources.GetString("button_char10.Text");
            this.button_char10.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char10.TextAlign")));
            this.button_char10.Visible = ((bool)(resources.GetObject("button_char10.Visible")));
            // 
            // button_char9
            // 
            this.button_char9.AccessibleDescription = ((string)(resources.GetObject("button_char9.AccessibleDescription")));
            this.button_char9.AccessibleName = ((string)(resources.GetObject("button_char9.AccessibleName")));
            this.button_char9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char9.Anchor")));
            this.button_char9.BackColor = System.Drawing.SystemColors.Control;
            this.button_char9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char9.BackgroundImage")));
            this.button_char9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char9.Dock")));
            this.button_char9.Enabled = ((bool)(resources.GetObject("button_char9.Enabled")));
            this.button_char9.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char9.FlatStyle")));
            this.button_char9.Font = ((System.Drawing.Font)(resources.GetObject("button_char9.Font")));
            this.button_char9.Image = ((System.Drawing.Image)(resources.GetObject("button_char9.Image")));
            this.button_char9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char9.ImageAlign")));
            this.button_char9.ImageIndex = ((int)(resources.GetObject("button_char9.ImageIndex")));
            this.button_char9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char9.ImeMode")));
            this.button_char9.Location = ((System.Drawing.Point)(resources.GetObject("button_char9.Location")));
            this.button_char9.Name = "button_char9";
            this.button_char9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char9.RightToLeft")));
            this.button_char9.Size = ((System.Drawing.Size)(resources.GetObject("button_char9.Size")));
            this.button_char9.TabIndex = ((int)(resources.GetObject("button_char9.TabIndex")));
            this.button_char9.TabStop = false;
            this.button_char9.Text = resources.GetString("button_char9.Text");
            this.button_char9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char9.TextAlign")));
            this.button_char9.Visible = ((bool)(resources.GetObject("button_char9.Visible")));
            // 
            // button_char8
            // 
            this.button_char8.AccessibleDescription = ((string)(resources.GetObject("button_char8.AccessibleDescription")));
            this.button_char8.AccessibleName = ((string)(resources.GetObject("button_char8.AccessibleName")));
            this.button_char8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char8.Anchor")));
            this.button_char8.BackColor = System.Drawing.SystemColors.Control;
            this.button_char8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char8.BackgroundImage")));
            this.button_char8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char8.Dock")));
            this.button_char8.Enabled = ((bool)(resources.GetObject("button_char8.Enabled")));
            this.button_char8.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char8.FlatStyle")));
            this.button_char8.Font = ((System.Drawing.Font)(resources.GetObject("button_char8.Font")));
            this.button_char8.Image = ((System.Drawing.Image)(resources.GetObject("button_char8.Image")));
            this.button_char8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char8.ImageAlign")));
            this.button_char8.ImageIndex = ((int)(resources.GetObject("button_char8.ImageIndex")));
            this.button_char8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char8.ImeMode")));
            this.button_char8.Location = ((System.Drawing.Point)(resources.GetObject("button_char8.Location")));
            this.button_char8.Name = "button_char8";
            this.button_char8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char8.RightToLeft")));
            this.button_char8.Size = ((System.Drawing.Size)(resources.GetObject("button_char8.Size")));
            this.button_char8.TabIndex = ((int)(resources.GetObject("button_char8.TabIndex")));
            this.button_char8.TabStop = false;
            this.button_char8.Text = resources.GetString("button_char8.Text");
            this.button_char8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char8.TextAlign")));
            this.button_char8.Visible = ((bool)(resources.GetObject("button_char8.Visible")));
            // 
            // button_char7
            // 
            this.button_char7.AccessibleDescription = ((string)(resources.GetObject("button_char7.AccessibleDescription")));
            this.button_char7.AccessibleName = ((string)(resources.GetObject("button_char7.AccessibleName")));
            this.button_char7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char7.Anchor")));
            this.button_char7.BackColor = System.Drawing.SystemColors.Control;
            this.button_char7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char7.BackgroundImage")));
            this.button_char7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char7.Dock")));
            this.button_char7.Enabled = ((bool)(resources.GetObject("button_char7.Enabled")));
            this.button_char7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char7.FlatStyle")));
            this.button_char7.Font = ((System.Drawing.Font)(resources.GetObject("button_char7.Font")));
            this.button_char7.Image = ((System.Drawing.Image)(resources.GetObject("button_char7.Image")));
            this.button_char7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char7.ImageAlign")));
            this.button_char7.ImageIndex = ((int)(resources.GetObject("button_char7.ImageIndex")));
            this.button_char7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char7.ImeMode")));
            this.button_char7.Location = ((System.Drawing.Point)(resources.GetObject("button_char7.Location")));
            this.button_char7.Name = "button_char7";
            this.button_char7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char7.RightToLeft")));
            this.button_char7.Size = ((System.Drawing.Size)(resources.GetObject("button_char7.Size")));
            this.button_char7.TabIndex = ((int)(resources.GetObject("button_char7.TabIndex")));
            this.button_char7.TabStop = false;
            this.button_char7.Text = resources.GetString("button_char7.Text");
            this.button_char7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char7.TextAlign")));
            this.button_char7.Visible = ((bool)(resources.GetObject("button_char7.Visible")));
            // 
            // button_char6
            // 
            this.button_char6.AccessibleDescription = ((string)(resources.GetObject("button_char6.AccessibleDescription")));
            this.button_char6.AccessibleName = ((string)(resources.GetObject("button_char6.AccessibleName")));
            this.button_char6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char6.Anchor")));
            this.button_char6.BackColor = System.Drawing.SystemColors.Control;
            this.button_char6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char6.BackgroundImage")));
            this.button_char6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char6.Dock")));
            this.button_char6.Enabled = ((bool)(resources.GetObject("button_char6.Enabled")));
            this.button_char6.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char6.FlatStyle")));
            this.button_char6.Font = ((System.Drawing.Font)(resources.GetObject("button_char6.Font")));
            this.button_char6.Image = ((System.Drawing.Image)(resources.GetObject("button_char6.Image")));
            this.button_char6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char6.ImageAlign")));
            this.button_char6.ImageIndex = ((int)(resources.GetObject("button_char6.ImageIndex")));
            this.button_char6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char6.ImeMode")));
            this.button_char6.Location = ((System.Drawing.Point)(resources.GetObject("button_char6.Location")));
            this.button_char6.Name = "button_char6";
            this.button_char6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char6.RightToLeft")));
            this.button_char6.Size = ((System.Drawing.Size)(resources.GetObject("button_char6.Size")));
            this.button_char6.TabIndex = ((int)(resources.GetObject("button_char6.TabIndex")));
            this.button_char6.TabStop = false;
            this.button_char6.Text = resources.GetString("button_char6.Text");
            this.button_char6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char6.TextAlign")));
            this.button_char6.Visible = ((bool)(resources.GetObject("button_char6.Visible")));
            // 
            // button_char5
            // 
            this.button_char5.AccessibleDescription = ((string)(resources.GetObject("button_char5.AccessibleDescription")));
            this.button_char5.AccessibleName = ((string)(resources.GetObject("button_char5.AccessibleName")));
            this.button_char5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char5.Anchor")));
            this.button_char5.BackColor = System.Drawing.SystemColors.Control;
            this.button_char5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char5.BackgroundImage")));
            this.button_char5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char5.Dock")));
            this.button_char5.Enabled = ((bool)(resources.GetObject("button_char5.Enabled")));
            this.button_char5.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char5.FlatStyle")));
            this.button_char5.Font = ((System.Drawing.Font)(resources.GetObject("button_char5.Font")));
            this.button_char5.Image = ((System.Drawing.Image)(resources.GetObject("button_char5.Image")));
            this.button_char5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char5.ImageAlign")));
            this.button_char5.ImageIndex = ((int)(resources.GetObject("button_char5.ImageIndex")));
            this.button_char5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char5.ImeMode")));
            this.button_char5.Location = ((System.Drawing.Point)(resources.GetObject("button_char5.Location")));
            this.button_char5.Name = "button_char5";
            this.button_char5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char5.RightToLeft")));
            this.button_char5.Size = ((System.Drawing.Size)(resources.GetObject("button_char5.Size")));
            this.button_char5.TabIndex = ((int)(resources.GetObject("button_char5.TabIndex")));
            this.button_char5.TabStop = false;
            this.button_char5.Text = resources.GetString("button_char5.Text");
            this.button_char5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char5.TextAlign")));
            this.button_char5.Visible = ((bool)(resources.GetObject("button_char5.Visible")));
            // 
            // button_char4
            // 
            this.button_char4.AccessibleDescription = ((string)(resources.GetObject("button_char4.AccessibleDescription")));
            this.button_char4.AccessibleName = ((string)(resources.GetObject("button_char4.AccessibleName")));
            this.button_char4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char4.Anchor")));
            this.button_char4.BackColor = System.Drawing.SystemColors.Control;
            this.button_char4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char4.BackgroundImage")));
            this.button_char4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char4.Dock")));
            this.button_char4.Enabled = ((bool)(resources.GetObject("button_char4.Enabled")));
            this.button_char4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char4.FlatStyle")));
            this.button_char4.Font = ((System.Drawing.Font)(resources.GetObject("button_char4.Font")));
            this.button_char4.Image = ((System.Drawing.Image)(resources.GetObject("button_char4.Image")));
            this.button_char4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char4.ImageAlign")));
            this.button_char4.ImageIndex = ((int)(resources.GetObject("button_char4.ImageIndex")));
            this.button_char4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char4.ImeMode")));
            this.button_char4.Location = ((System.Drawing.Point)(resources.GetObject("button_char4.Location")));
            this.button_char4.Name = "button_char4";
            this.button_char4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char4.RightToLeft")));
            this.button_char4.Size = ((System.Drawing.Size)(resources.GetObject("button_char4.Size")));
            this.button_char4.TabIndex = ((int)(resources.GetObject("button_char4.TabIndex")));
            this.button_char4.TabStop = false;
            this.button_char4.Text = resources.GetString("button_char4.Text");
            this.button_char4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char4.TextAlign")));
            this.button_char4.Visible = ((bool)(resources.GetObject("button_char4.Visible")));
            // 
            // button_char3
            // 
            this.button_char3.AccessibleDescription = ((string)(resources.GetObject("button_char3.AccessibleDescription")));
            this.button_char3.AccessibleName = ((string)(resources.GetObject("button_char3.AccessibleName")));
            this.button_char3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char3.Anchor")));
            this.button_char3.BackColor = System.Drawing.SystemColors.Control;
            this.button_char3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char3.BackgroundImage")));
            this.button_char3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char3.Dock")));
            this.button_char3.Enabled = ((bool)(resources.GetObject("button_char3.Enabled")));
            this.button_char3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char3.FlatStyle")));
            this.button_char3.Font = ((System.Drawing.Font)(resources.GetObject("button_char3.Font")));
            this.button_char3.Image = ((System.Drawing.Image)(resources.GetObject("button_char3.Image")));
            this.button_char3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char3.ImageAlign")));
            this.button_char3.ImageIndex = ((int)(resources.GetObject("button_char3.ImageIndex")));
            this.button_char3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char3.ImeMode")));
            this.button_char3.Location = ((System.Drawing.Point)(resources.GetObject("button_char3.Location")));
            this.button_char3.Name = "button_char3";
            this.button_char3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char3.RightToLeft")));
            this.button_char3.Size = ((System.Drawing.Size)(resources.GetObject("button_char3.Size")));
            this.button_char3.TabIndex = ((int)(resources.GetObject("button_char3.TabIndex")));
            this.button_char3.TabStop = false;
            this.button_char3.Text = resources.GetString("button_char3.Text");
            this.button_char3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char3.TextAlign")));
            this.button_char3.Visible = ((bool)(resources.GetObject("button_char3.Visible")));
            // 
            // button_char2
            // 
            this.button_char2.AccessibleDescription = ((string)(resources.GetObject("button_char2.AccessibleDescription")));
            this.button_char2.AccessibleName = ((string)(resources.GetObject("button_char2.AccessibleName")));
            this.button_char2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char2.Anchor")));
            this.button_char2.BackColor = System.Drawing.SystemColors.Control;
            this.button_char2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char2.BackgroundImage")));
            this.button_char2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char2.Dock")));
            this.button_char2.Enabled = ((bool)(resources.GetObject("button_char2.Enabled")));
            this.button_char2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char2.FlatStyle")));
            this.button_char2.Font = ((System.Drawing.Font)(resources.GetObject("button_char2.Font")));
            this.button_char2.Image = ((System.Drawing.Image)(resources.GetObject("button_char2.Image")));
            this.button_char2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char2.ImageAlign")));
            this.button_char2.ImageIndex = ((int)(resources.GetObject("button_char2.ImageIndex")));
            this.button_char2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char2.ImeMode")));
            this.button_char2.Location = ((System.Drawing.Point)(resources.GetObject("button_char2.Location")));
            this.button_char2.Name = "button_char2";
            this.button_char2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char2.RightToLeft")));
            this.button_char2.Size = ((System.Drawing.Size)(resources.GetObject("button_char2.Size")));
            this.button_char2.TabIndex = ((int)(resources.GetObject("button_char2.TabIndex")));
            this.button_char2.TabStop = false;
            this.button_char2.Text = resources.GetString("button_char2.Text");
            this.button_char2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char2.TextAlign")));
            this.button_char2.Visible = ((bool)(resources.GetObject("button_char2.Visible")));
            // 
            // button_char1
            // 
            this.button_char1.AccessibleDescription = ((string)(resources.GetObject("button_char1.AccessibleDescription")));
            this.button_char1.AccessibleName = ((string)(resources.GetObject("button_char1.AccessibleName")));
            this.button_char1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char1.Anchor")));
            this.button_char1.BackColor = System.Drawing.SystemColors.Control;
            this.button_char1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char1.BackgroundImage")));
            this.button_char1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char1.Dock")));
            this.button_char1.Enabled = ((bool)(resources.GetObject("button_char1.Enabled")));
            this.button_char1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char1.FlatStyle")));
            this.button_char1.Font = ((System.Drawing.Font)(resources.GetObject("button_char1.Font")));
            this.button_char1.Image = ((System.Drawing.Image)(resources.GetObject("button_char1.Image")));
            this.button_char1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char1.ImageAlign")));
            this.button_char1.ImageIndex = ((int)(resources.GetObject("button_char1.ImageIndex")));
            this.button_char1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char1.ImeMode")));
            this.button_char1.Location = ((System.Drawing.Point)(resources.GetObject("button_char1.Location")));
            this.button_char1.Name = "button_char1";
            this.button_char1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char1.RightToLeft")));
            this.button_char1.Size = ((System.Drawing.Size)(resources.GetObject("button_char1.Size")));
            this.button_char1.TabIndex = ((int)(resources.GetObject("button_char1.TabIndex")));
            this.button_char1.TabStop = false;
            this.button_char1.Text = resources.GetString("button_char1.Text");
            this.button_char1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char1.TextAlign")));
            this.button_char1.Visible = ((bool)(resources.GetObject("button_char1.Visible")));
            // 
            // button_char19
            // 
            this.button_char19.AccessibleDescription = ((string)(resources.GetObject("button_char19.AccessibleDescription")));
            this.button_char19.AccessibleName = ((string)(resources.GetObject("button_char19.AccessibleName")));
            this.button_char19.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char19.Anchor")));
            this.button_char19.BackColor = System.Drawing.SystemColors.Control;
            this.button_char19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char19.BackgroundImage")));
            this.button_char19.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char19.Dock")));
            this.button_char19.Enabled = ((bool)(resources.GetObject("button_char19.Enabled")));
            this.button_char19.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char19.FlatStyle")));
            this.button_char19.Font = ((System.Drawing.Font)(resources.GetObject("button_char19.Font")));
            this.button_char19.Image = ((System.Drawing.Image)(resources.GetObject("button_char19.Image")));
            this.button_char19.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char19.ImageAlign")));
            this.button_char19.ImageIndex = ((int)(resources.GetObject("button_char19.ImageIndex")));
            this.button_char19.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char19.ImeMode")));
            this.button_char19.Location = ((System.Drawing.Point)(resources.GetObject("button_char19.Location")));
            this.button_char19.Name = "button_char19";
            this.button_char19.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char19.RightToLeft")));
            this.button_char19.Size = ((System.Drawing.Size)(resources.GetObject("button_char19.Size")));
            this.button_char19.TabIndex = ((int)(resources.GetObject("button_char19.TabIndex")));
            this.button_char19.TabStop = false;
            this.button_char19.Text = resources.GetString("button_char19.Text");
            this.button_char19.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char19.TextAlign")));
            this.button_char19.Visible = ((bool)(resources.GetObject("button_char19.Visible")));
            // 
            // button_char18
            // 
            this.button_char18.AccessibleDescription = ((string)(resources.GetObject("button_char18.AccessibleDescription")));
            this.button_char18.AccessibleName = ((string)(resources.GetObject("button_char18.AccessibleName")));
            this.button_char18.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char18.Anchor")));
            this.button_char18.BackColor = System.Drawing.SystemColors.Control;
            this.button_char18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char18.BackgroundImage")));
            this.button_char18.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char18.Dock")));
            this.button_char18.Enabled = ((bool)(resources.GetObject("button_char18.Enabled")));
            this.button_char18.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char18.FlatStyle")));
            this.button_char18.Font = ((System.Drawing.Font)(resources.GetObject("button_char18.Font")));
            this.button_char18.Image = ((System.Drawing.Image)(resources.GetObject("button_char18.Image")));
            this.button_char18.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char18.ImageAlign")));
            this.button_char18.ImageIndex = ((int)(resources.GetObject("button_char18.ImageIndex")));
            this.button_char18.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char18.ImeMode")));
            this.button_char18.Location = ((System.Drawing.Point)(resources.GetObject("button_char18.Location")));
            this.button_char18.Name = "button_char18";
            this.button_char18.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char18.RightToLeft")));
            this.button_char18.Size = ((System.Drawing.Size)(resources.GetObject("button_char18.Size")));
            this.button_char18.TabIndex = ((int)(resources.GetObject("button_char18.TabIndex")));
            this.button_char18.TabStop = false;
            this.button_char18.Text = resources.GetString("button_char18.Text");
            this.button_char18.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char18.TextAlign")));
            this.button_char18.Visible = ((bool)(resources.GetObject("button_char18.Visible")));
            // 
            // button_char15
            // 
            this.button_char15.AccessibleDescription = ((string)(resources.GetObject("button_char15.AccessibleDescription")));
            this.button_char15.AccessibleName = ((string)(resources.GetObject("button_char15.AccessibleName")));
            this.button_char15.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char15.Anchor")));
            this.button_char15.BackColor = System.Drawing.SystemColors.Control;
            this.button_char15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char15.BackgroundImage")));
            this.button_char15.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char15.Dock")));
            this.button_char15.Enabled = ((bool)(resources.GetObject("button_char15.Enabled")));
            this.button_char15.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char15.FlatStyle")));
            this.button_char15.Font = ((System.Drawing.Font)(resources.GetObject("button_char15.Font")));
            this.button_char15.Image = ((System.Drawing.Image)(resources.GetObject("button_char15.Image")));
            this.button_char15.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char15.ImageAlign")));
            this.button_char15.ImageIndex = ((int)(resources.GetObject("button_char15.ImageIndex")));
            this.button_char15.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char15.ImeMode")));
            this.button_char15.Location = ((System.Drawing.Point)(resources.GetObject("button_char15.Location")));
            this.button_char15.Name = "button_char15";
            this.button_char15.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char15.RightToLeft")));
            this.button_char15.Size = ((System.Drawing.Size)(resources.GetObject("button_char15.Size")));
            this.button_char15.TabIndex = ((int)(resources.GetObject("button_char15.TabIndex")));
            this.button_char15.TabStop = false;
            this.button_char15.Text = resources.GetString("button_char15.Text");
            this.button_char15.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char15.TextAlign")));
            this.button_char15.Visible = ((bool)(resources.GetObject("button_char15.Visible")));
            // 
            // button_char12
            // 
            this.button_char12.AccessibleDescription = ((string)(resources.GetObject("button_char12.AccessibleDescription")));
            this.button_char12.AccessibleName = ((string)(resources.GetObject("button_char12.AccessibleName")));
            this.button_char12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char12.Anchor")));
            this.button_char12.BackColor = System.Drawing.SystemColors.Control;
            this.button_char12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char12.BackgroundImage")));
            this.button_char12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char12.Dock")));
            this.button_char12.Enabled = ((bool)(resources.GetObject("button_char12.Enabled")));
            this.button_char12.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char12.FlatStyle")));
            this.button_char12.Font = ((System.Drawing.Font)(resources.GetObject("button_char12.Font")));
            this.button_char12.Image = ((System.Drawing.Image)(resources.GetObject("button_char12.Image")));
            this.button_char12.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char12.ImageAlign")));
            this.button_char12.ImageIndex = ((int)(resources.GetObject("button_char12.ImageIndex")));
            this.button_char12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char12.ImeMode")));
            this.button_char12.Location = ((System.Drawing.Point)(resources.GetObject("button_char12.Location")));
            this.button_char12.Name = "button_char12";
            this.button_char12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char12.RightToLeft")));
            this.button_char12.Size = ((System.Drawing.Size)(resources.GetObject("button_char12.Size")));
            this.button_char12.TabIndex = ((int)(resources.GetObject("button_char12.TabIndex")));
            this.button_char12.TabStop = false;
            this.button_char12.Text = resources.GetString("button_char12.Text");
            this.button_char12.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char12.TextAlign")));
            this.button_char12.Visible = ((bool)(resources.GetObject("button_char12.Visible")));
            // 
            // button_char14
            // 
            this.button_char14.AccessibleDescription = ((string)(resources.GetObject("button_char14.AccessibleDescription")));
            this.button_char14.AccessibleName = ((string)(resources.GetObject("button_char14.AccessibleName")));
            this.button_char14.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char14.Anchor")));
            this.button_char14.BackColor = System.Drawing.SystemColors.Control;
            this.button_char14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char14.BackgroundImage")));
            this.button_char14.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char14.Dock")));
            this.button_char14.Enabled = ((bool)(resources.GetObject("button_char14.Enabled")));
            this.button_char14.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char14.FlatStyle")));
            this.button_char14.Font = ((System.Drawing.Font)(resources.GetObject("button_char14.Font")));
            this.button_char14.Image = ((System.Drawing.Image)(resources.GetObject("button_char14.Image")));
            this.button_char14.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char14.ImageAlign")));
            this.button_char14.ImageIndex = ((int)(resources.GetObject("button_char14.ImageIndex")));
            this.button_char14.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char14.ImeMode")));
            this.button_char14.Location = ((System.Drawing.Point)(resources.GetObject("button_char14.Location")));
            this.button_char14.Name = "button_char14";
            this.button_char14.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char14.RightToLeft")));
            this.button_char14.Size = ((System.Drawing.Size)(resources.GetObject("button_char14.Size")));
            this.button_char14.TabIndex = ((int)(resources.GetObject("button_char14.TabIndex")));
            this.button_char14.TabStop = false;
            this.button_char14.Text = resources.GetString("button_char14.Text");
            this.button_char14.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char14.TextAlign")));
            this.button_char14.Visible = ((bool)(resources.GetObject("button_char14.Visible")));
            // 
            // button_char20
            // 
            this.button_char20.AccessibleDescription = ((string)(resources.GetObject("button_char20.AccessibleDescription")));
            this.button_char20.AccessibleName = ((string)(resources.GetObject("button_char20.AccessibleName")));
            this.button_char20.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char20.Anchor")));
            this.button_char20.BackColor = System.Drawing.SystemColors.Control;
            this.button_char20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char20.BackgroundImage")));
            this.button_char20.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char20.Dock")));
            this.button_char20.Enabled = ((bool)(resources.GetObject("button_char20.Enabled")));
            this.button_char20.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char20.FlatStyle")));
            this.button_char20.Font = ((System.Drawing.Font)(resources.GetObject("button_char20.Font")));
            this.button_char20.Image = ((System.Drawing.Image)(resources.GetObject("button_char20.Image")));
            this.button_char20.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char20.ImageAlign")));
            this.button_char20.ImageIndex = ((int)(resources.GetObject("button_char20.ImageIndex")));
            this.button_char20.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char20.ImeMode")));
            this.button_char20.Location = ((System.Drawing.Point)(resources.GetObject("button_char20.Location")));
            this.button_char20.Name = "button_char20";
            this.button_char20.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char20.RightToLeft")));
            this.button_char20.Size = ((System.Drawing.Size)(resources.GetObject("button_char20.Size")));
            this.button_char20.TabIndex = ((int)(resources.GetObject("button_char20.TabIndex")));
            this.button_char20.TabStop = false;
            this.button_char20.Text = resources.GetString("button_char20.Text");
            this.button_char20.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char20.TextAlign")));
            this.button_char20.Visible = ((bool)(resources.GetObject("button_char20.Visible")));
            // 
            // button_char17
            // 
            this.button_char17.AccessibleDescription = ((string)(resources.GetObject("button_char17.AccessibleDescription")));
            this.button_char17.AccessibleName = ((string)(resources.GetObject("button_char17.AccessibleName")));
            this.button_char17.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char17.Anchor")));
            this.button_char17.BackColor = System.Drawing.SystemColors.Control;
            this.button_char17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char17.BackgroundImage")));
            this.button_char17.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char17.Dock")));
            this.button_char17.Enabled = ((bool)(resources.GetObject("button_char17.Enabled")));
            this.button_char17.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char17.FlatStyle")));
            this.button_char17.Font = ((System.Drawing.Font)(resources.GetObject("button_char17.Font")));
            this.button_char17.Image = ((System.Drawing.Image)(resources.GetObject("button_char17.Image")));
            this.button_char17.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char17.ImageAlign")));
            this.button_char17.ImageIndex = ((int)(resources.GetObject("button_char17.ImageIndex")));
            this.button_char17.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char17.ImeMode")));
            this.button_char17.Location = ((System.Drawing.Point)(resources.GetObject("button_char17.Location")));
            this.button_char17.Name = "button_char17";
            this.button_char17.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char17.RightToLeft")));
            this.button_char17.Size = ((System.Drawing.Size)(resources.GetObject("button_char17.Size")));
            this.button_char17.TabIndex = ((int)(resources.GetObject("button_char17.TabIndex")));
            this.button_char17.TabStop = false;
            this.button_char17.Text = resources.GetString("button_char17.Text");
            this.button_char17.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char17.TextAlign")));
            this.button_char17.Visible = ((bool)(resources.GetObject("button_char17.Visible")));
            // 
            // button_char21
            // 
            this.button_char21.AccessibleDescription = ((string)(resources.GetObject("button_char21.AccessibleDescription")));
            this.button_char21.AccessibleName = ((string)(resources.GetObject("button_char21.AccessibleName")));
            this.button_char21.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char21.Anchor")));
            this.button_char21.BackColor = System.Drawing.SystemColors.Control;
            this.button_char21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char21.BackgroundImage")));
            this.button_char21.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char21.Dock")));
            this.button_char21.Enabled = ((bool)(resources.GetObject("button_char21.Enabled")));
            this.button_char21.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char21.FlatStyle")));
            this.button_char21.Font = ((System.Drawing.Font)(resources.GetObject("button_char21.Font")));
            this.button_char21.Image = ((System.Drawing.Image)(resources.GetObject("button_char21.Image")));
            this.button_char21.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char21.ImageAlign")));
            this.button_char21.ImageIndex = ((int)(resources.GetObject("button_char21.ImageIndex")));
            this.button_char21.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char21.ImeMode")));
            this.button_char21.Location = ((System.Drawing.Point)(resources.GetObject("button_char21.Location")));
            this.button_char21.Name = "button_char21";
            this.button_char21.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char21.RightToLeft")));
            this.button_char21.Size = ((System.Drawing.Size)(resources.GetObject("button_char21.Size")));
            this.button_char21.TabIndex = ((int)(resources.GetObject("button_char21.TabIndex")));
            this.button_char21.TabStop = false;
            this.button_char21.Text = resources.GetString("button_char21.Text");
            this.button_char21.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char21.TextAlign")));
            this.button_char21.Visible = ((bool)(resources.GetObject("button_char21.Visible")));
            // 
            // button_char13
            // 
            this.button_char13.AccessibleDescription = ((string)(resources.GetObject("button_char13.AccessibleDescription")));
            this.button_char13.AccessibleName = ((string)(resources.GetObject("button_char13.AccessibleName")));
            this.button_char13.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char13.Anchor")));
            this.button_char13.BackColor = System.Drawing.SystemColors.Control;
            this.button_char13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char13.BackgroundImage")));
            this.button_char13.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char13.Dock")));
            this.button_char13.Enabled = ((bool)(resources.GetObject("button_char13.Enabled")));
            this.button_char13.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char13.FlatStyle")));
            this.button_char13.Font = ((System.Drawing.Font)(resources.GetObject("button_char13.Font")));
            this.button_char13.Image = ((System.Drawing.Image)(resources.GetObject("button_char13.Image")));
            this.button_char13.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char13.ImageAlign")));
            this.button_char13.ImageIndex = ((int)(resources.GetObject("button_char13.ImageIndex")));
            this.button_char13.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char13.ImeMode")));
            this.button_char13.Location = ((System.Drawing.Point)(resources.GetObject("button_char13.Location")));
            this.button_char13.Name = "button_char13";
            this.button_char13.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char13.RightToLeft")));
            this.button_char13.Size = ((System.Drawing.Size)(resources.GetObject("button_char13.Size")));
            this.button_char13.TabIndex = ((int)(resources.GetObject("button_char13.TabIndex")));
            this.button_char13.TabStop = false;
            this.button_char13.Text = resources.GetString("button_char13.Text");
            this.button_char13.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char13.TextAlign")));
            this.button_char13.Visible = ((bool)(resources.GetObject("button_char13.Visible")));
            // 
            // button_char16
            // 
            this.button_char16.AccessibleDescription = ((string)(resources.GetObject("button_char16.AccessibleDescription")));
            this.button_char16.AccessibleName = ((string)(resources.GetObject("button_char16.AccessibleName")));
            this.button_char16.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char16.Anchor")));
            this.button_char16.BackColor = System.Drawing.SystemColors.Control;
            this.button_char16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char16.BackgroundImage")));
            this.button_char16.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char16.Dock")));
            this.button_char16.Enabled = ((bool)(resources.GetObject("button_char16.Enabled")));
            this.button_char16.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char16.FlatStyle")));
            this.button_char16.Font = ((System.Drawing.Font)(resources.GetObject("button_char16.Font")));
            this.button_char16.Image = ((System.Drawing.Image)(resources.GetObject("button_char16.Image")));
            this.button_char16.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char16.ImageAlign")));
            this.button_char16.ImageIndex = ((int)(resources.GetObject("button_char16.ImageIndex")));
            this.button_char16.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char16.ImeMode")));
            this.button_char16.Location = ((System.Drawing.Point)(resources.GetObject("button_char16.Location")));
            this.button_char16.Name = "button_char16";
            this.button_char16.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char16.RightToLeft")));
            this.button_char16.Size = ((System.Drawing.Size)(resources.GetObject("button_char16.Size")));
            this.button_char16.TabIndex = ((int)(resources.GetObject("button_char16.TabIndex")));
            this.button_char16.TabStop = false;
            this.button_char16.Text = resources.GetString("button_char16.Text");
            this.button_char16.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char16.TextAlign")));
            this.button_char16.Visible = ((bool)(resources.GetObject("button_char16.Visible")));
            // 
            // button_char24
            // 
            this.button_char24.AccessibleDescription = ((string)(resources.GetObject("button_char24.AccessibleDescription")));
            this.button_char24.AccessibleName = ((string)(resources.GetObject("button_char24.AccessibleName")));
            this.button_char24.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char24.Anchor")));
            this.button_char24.BackColor = System.Drawing.SystemColors.Control;
            this.button_char24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char24.BackgroundImage")));
            this.button_char24.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char24.Dock")));
            this.button_char24.Enabled = ((bool)(resources.GetObject("button_char24.Enabled")));
            this.button_char24.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char24.FlatStyle")));
            this.button_char24.Font = ((System.Drawing.Font)(resources.GetObject("button_char24.Font")));
            this.button_char24.Image = ((System.Drawing.Image)(resources.GetObject("button_char24.Image")));
            this.button_char24.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char24.ImageAlign")));
            this.button_char24.ImageIndex = ((int)(resources.GetObject("button_char24.ImageIndex")));
            this.button_char24.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char24.ImeMode")));
            this.button_char24.Location = ((System.Drawing.Point)(resources.GetObject("button_char24.Location")));
            this.button_char24.Name = "button_char24";
            this.button_char24.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char24.RightToLeft")));
            this.button_char24.Size = ((System.Drawing.Size)(resources.GetObject("button_char24.Size")));
            this.button_char24.TabIndex = ((int)(resources.GetObject("button_char24.TabIndex")));
            this.button_char24.TabStop = false;
            this.button_char24.Text = resources.GetString("button_char24.Text");
            this.button_char24.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char24.TextAlign")));
            this.button_char24.Visible = ((bool)(resources.GetObject("button_char24.Visible")));
            // 
            // button_char22
            // 
            this.button_char22.AccessibleDescription = ((string)(resources.GetObject("button_char22.AccessibleDescription")));
            this.button_char22.AccessibleName = ((string)(resources.GetObject("button_char22.AccessibleName")));
            this.button_char22.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char22.Anchor")));
            this.button_char22.BackColor = System.Drawing.SystemColors.Control;
            this.button_char22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char22.BackgroundImage")));
            this.button_char22.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char22.Dock")));
            this.button_char22.Enabled = ((bool)(resources.GetObject("button_char22.Enabled")));
            this.button_char22.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char22.FlatStyle")));
            this.button_char22.Font = ((System.Drawing.Font)(resources.GetObject("button_char22.Font")));
            this.button_char22.Image = ((System.Drawing.Image)(resources.GetObject("button_char22.Image")));
            this.button_char22.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char22.ImageAlign")));
            this.button_char22.ImageIndex = ((int)(resources.GetObject("button_char22.ImageIndex")));
            this.button_char22.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char22.ImeMode")));
            this.button_char22.Location = ((System.Drawing.Point)(resources.GetObject("button_char22.Location")));
            this.button_char22.Name = "button_char22";
            this.button_char22.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char22.RightToLeft")));
            this.button_char22.Size = ((System.Drawing.Size)(resources.GetObject("button_char22.Size")));
            this.button_char22.TabIndex = ((int)(resources.GetObject("button_char22.TabIndex")));
            this.button_char22.TabStop = false;
            this.button_char22.Text = resources.GetString("button_char22.Text");
            this.button_char22.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char22.TextAlign")));
            this.button_char22.Visible = ((bool)(resources.GetObject("button_char22.Visible")));
            // 
            // button_char25
            // 
            this.button_char25.AccessibleDescription = ((string)(resources.GetObject("button_char25.AccessibleDescription")));
            this.button_char25.AccessibleName = ((string)(resources.GetObject("button_char25.AccessibleName")));
            this.button_char25.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char25.Anchor")));
            this.button_char25.BackColor = System.Drawing.SystemColors.Control;
            this.button_char25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char25.BackgroundImage")));
            this.button_char25.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char25.Dock")));
            this.button_char25.Enabled = ((bool)(resources.GetObject("button_char25.Enabled")));
            this.button_char25.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char25.FlatStyle")));
            this.button_char25.Font = ((System.Drawing.Font)(resources.GetObject("button_char25.Font")));
            this.button_char25.Image = ((System.Drawing.Image)(resources.GetObject("button_char25.Image")));
            this.button_char25.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char25.ImageAlign")));
            this.button_char25.ImageIndex = ((int)(resources.GetObject("button_char25.ImageIndex")));
            this.button_char25.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char25.ImeMode")));
            this.button_char25.Location = ((System.Drawing.Point)(resources.GetObject("button_char25.Location")));
            this.button_char25.Name = "button_char25";
            this.button_char25.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char25.RightToLeft")));
            this.button_char25.Size = ((System.Drawing.Size)(resources.GetObject("button_char25.Size")));
            this.button_char25.TabIndex = ((int)(resources.GetObject("button_char25.TabIndex")));
            this.button_char25.TabStop = false;
            this.button_char25.Text = resources.GetString("button_char25.Text");
            this.button_char25.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char25.TextAlign")));
            this.button_char25.Visible = ((bool)(resources.GetObject("button_char25.Visible")));
            // 
            // button_char26
            // 
            this.button_char26.AccessibleDescription = ((string)(resources.GetObject("button_char26.AccessibleDescription")));
            this.button_char26.AccessibleName = ((string)(resources.GetObject("button_char26.AccessibleName")));
            this.button_char26.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char26.Anchor")));
            this.button_char26.BackColor = System.Drawing.SystemColors.Control;
            this.button_char26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char26.BackgroundImage")));
            this.button_char26.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char26.Dock")));
            this.button_char26.Enabled = ((bool)(resources.GetObject("button_char26.Enabled")));
            this.button_char26.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char26.FlatStyle")));
            this.button_char26.Font = ((System.Drawing.Font)(resources.GetObject("button_char26.Font")));
            this.button_char26.Image = ((System.Drawing.Image)(resources.GetObject("button_char26.Image")));
            this.button_char26.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char26.ImageAlign")));
            this.button_char26.ImageIndex = ((int)(resources.GetObject("button_char26.ImageIndex")));
            this.button_char26.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char26.ImeMode")));
            this.button_char26.Location = ((System.Drawing.Point)(resources.GetObject("button_char26.Location")));
            this.button_char26.Name = "button_char26";
            this.button_char26.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char26.RightToLeft")));
            this.button_char26.Size = ((System.Drawing.Size)(resources.GetObject("button_char26.Size")));
            this.button_char26.TabIndex = ((int)(resources.GetObject("button_char26.TabIndex")));
            this.button_char26.TabStop = false;
            this.button_char26.Text = resources.GetString("button_char26.Text");
            this.button_char26.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char26.TextAlign")));
            this.button_char26.Visible = ((bool)(resources.GetObject("button_char26.Visible")));
            // 
            // button_char23
            // 
            this.button_char23.AccessibleDescription = ((string)(resources.GetObject("button_char23.AccessibleDescription")));
            this.button_char23.AccessibleName = ((string)(resources.GetObject("button_char23.AccessibleName")));
            this.button_char23.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char23.Anchor")));
            this.button_char23.BackColor = System.Drawing.SystemColors.Control;
            this.button_char23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char23.BackgroundImage")));
            this.button_char23.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char23.Dock")));
            this.button_char23.Enabled = ((bool)(resources.GetObject("button_char23.Enabled")));
            this.button_char23.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char23.FlatStyle")));
            this.button_char23.Font = ((System.Drawing.Font)(resources.GetObject("button_char23.Font")));
            this.button_char23.Image = ((System.Drawing.Image)(resources.GetObject("button_char23.Image")));
            this.button_char23.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char23.ImageAlign")));
            this.button_char23.ImageIndex = ((int)(resources.GetObject("button_char23.ImageIndex")));
            this.button_char23.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char23.ImeMode")));
            this.button_char23.Location = ((System.Drawing.Point)(resources.GetObject("button_char23.Location")));
            this.button_char23.Name = "button_char23";
            this.button_char23.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char23.RightToLeft")));
            this.button_char23.Size = ((System.Drawing.Size)(resources.GetObject("button_char23.Size")));
            this.button_char23.TabIndex = ((int)(resources.GetObject("button_char23.TabIndex")));
            this.button_char23.TabStop = false;
            this.button_char23.Text = resources.GetString("button_char23.Text");
            this.button_char23.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char23.TextAlign")));
            this.button_char23.Visible = ((bool)(resources.GetObject("button_char23.Visible")));
            // 
            // button_char27
            // 
            this.button_char27.AccessibleDescription = ((string)(resources.GetObject("button_char27.AccessibleDescription")));
            this.button_char27.AccessibleName = ((string)(resources.GetObject("button_char27.AccessibleName")));
            this.button_char27.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char27.Anchor")));
            this.button_char27.BackColor = System.Drawing.SystemColors.Control;
            this.button_char27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char27.BackgroundImage")));
            this.button_char27.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char27.Dock")));
            this.button_char27.Enabled = ((bool)(resources.GetObject("button_char27.Enabled")));
            this.button_char27.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char27.FlatStyle")));
            this.button_char27.Font = ((System.Drawing.Font)(resources.GetObject("button_char27.Font")));
            this.button_char27.Image = ((System.Drawing.Image)(resources.GetObject("button_char27.Image")));
            this.button_char27.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char27.ImageAlign")));
            this.button_char27.ImageIndex = ((int)(resources.GetObject("button_char27.ImageIndex")));
            this.button_char27.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char27.ImeMode")));
            this.button_char27.Location = ((System.Drawing.Point)(resources.GetObject("button_char27.Location")));
            this.button_char27.Name = "button_char27";
            this.button_char27.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char27.RightToLeft")));
            this.button_char27.Size = ((System.Drawing.Size)(resources.GetObject("button_char27.Size")));
            this.button_char27.TabIndex = ((int)(resources.GetObject("button_char27.TabIndex")));
            this.button_char27.TabStop = false;
            this.button_char27.Text = resources.GetString("button_char27.Text");
            this.button_char27.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char27.TextAlign")));
            this.button_char27.Visible = ((bool)(resources.GetObject("button_char27.Visible")));
            // 
            // button_space
            // 
            this.button_space.AccessibleDescription = ((string)(resources.GetObject("button_space.AccessibleDescription")));
            this.button_space.AccessibleName = ((string)(resources.GetObject("button_space.AccessibleName")));
            this.button_space.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_space.Anchor")));
            this.button_space.BackColor = System.Drawing.SystemColors.Control;
            this.button_space.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_space.BackgroundImage")));
            this.button_space.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_space.Dock")));
            this.button_space.Enabled = ((bool)(resources.GetObject("button_space.Enabled")));
            this.button_space.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_space.FlatStyle")));
            this.button_space.Font = ((System.Drawing.Font)(resources.GetObject("button_space.Font")));
            this.button_space.Image = ((System.Drawing.Image)(resources.GetObject("button_space.Image")));
            this.button_space.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_space.ImageAlign")));
            this.button_space.ImageIndex = ((int)(resources.GetObject("button_space.ImageIndex")));
            this.button_space.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_space.ImeMode")));
            this.button_space.Location = ((System.Drawing.Point)(resources.GetObject("button_space.Location")));
            this.button_space.Name = "button_space";
            this.button_space.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_space.RightToLeft")));
            this.button_space.Size = ((System.Drawing.Size)(resources.GetObject("button_space.Size")));
            this.button_space.TabIndex = ((int)(resources.GetObject("button_space.TabIndex")));
            this.button_space.TabStop = false;
            this.button_space.Text = resources.GetString("button_space.Text");
            this.button_space.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_space.TextAlign")));
            this.button_space.Visible = ((bool)(resources.GetObject("button_space.Visible")));
            // 
            // button_char28
            // 
            this.button_char28.AccessibleDescription = ((string)(resources.GetObject("button_char28.AccessibleDescription")));
            this.button_char28.AccessibleName = ((string)(resources.GetObject("button_char28.AccessibleName")));
            this.button_char28.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char28.Anchor")));
            this.button_char28.BackColor = System.Drawing.SystemColors.Control;
            this.button_char28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char28.BackgroundImage")));
            this.button_char28.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char28.Dock")));
            this.button_char28.Enabled = ((bool)(resources.GetObject("button_char28.Enabled")));
            this.button_char28.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char28.FlatStyle")));
            this.button_char28.Font = ((System.Drawing.Font)(resources.GetObject("button_char28.Font")));
            this.button_char28.Image = ((System.Drawing.Image)(resources.GetObject("button_char28.Image")));
            this.button_char28.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char28.ImageAlign")));
            this.button_char28.ImageIndex = ((int)(resources.GetObject("button_char28.ImageIndex")));
            this.button_char28.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char28.ImeMode")));
            this.button_char28.Location = ((System.Drawing.Point)(resources.GetObject("button_char28.Location")));
            this.button_char28.Name = "button_char28";
            this.button_char28.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char28.RightToLeft")));
            this.button_char28.Size = ((System.Drawing.Size)(resources.GetObject("button_char28.Size")));
            this.button_char28.TabIndex = ((int)(resources.GetObject("button_char28.TabIndex")));
            this.button_char28.TabStop = false;
            this.button_char28.Text = resources.GetString("button_char28.Text");
            this.button_char28.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char28.TextAlign")));
            this.button_char28.Visible = ((bool)(resources.GetObject("button_char28.Visible")));
            // 
            // button_char29
            // 
            this.button_char29.AccessibleDescription = ((string)(resources.GetObject("button_char29.AccessibleDescription")));
            this.button_char29.AccessibleName = ((string)(resources.GetObject("button_char29.AccessibleName")));
            this.button_char29.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char29.Anchor")));
            this.button_char29.BackColor = System.Drawing.SystemColors.Control;
            this.button_char29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char29.BackgroundImage")));
            this.button_char29.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char29.Dock")));
            this.button_char29.Enabled = ((bool)(resources.GetObject("button_char29.Enabled")));
            this.button_char29.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char29.FlatStyle")));
            this.button_char29.Font = ((System.Drawing.Font)(resources.GetObject("button_char29.Font")));
            this.button_char29.Image = ((System.Drawing.Image)(resources.GetObject("button_char29.Image")));
            this.button_char29.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char29.ImageAlign")));
            this.button_char29.ImageIndex = ((int)(resources.GetObject("button_char29.ImageIndex")));
            this.button_char29.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char29.ImeMode")));
            this.button_char29.Location = ((System.Drawing.Point)(resources.GetObject("button_char29.Location")));
            this.button_char29.Name = "button_char29";
            this.button_char29.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char29.RightToLeft")));
            this.button_char29.Size = ((System.Drawing.Size)(resources.GetObject("button_char29.Size")));
            this.button_char29.TabIndex = ((int)(resources.GetObject("button_char29.TabIndex")));
            this.button_char29.TabStop = false;
            this.button_char29.Text = resources.GetString("button_char29.Text");
            this.button_char29.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char29.TextAlign")));
            this.button_char29.Visible = ((bool)(resources.GetObject("button_char29.Visible")));
            // 
            // button_char30
            // 
            this.button_char30.AccessibleDescription = ((string)(resources.GetObject("button_char30.AccessibleDescription")));
            this.button_char30.AccessibleName = ((string)(resources.GetObject("button_char30.AccessibleName")));
            this.button_char30.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char30.Anchor")));
            this.button_char30.BackColor = System.Drawing.SystemColors.Control;
            this.button_char30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char30.BackgroundImage")));
            this.button_char30.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char30.Dock")));
            this.button_char30.Enabled = ((bool)(resources.GetObject("button_char30.Enabled")));
            this.button_char30.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char30.FlatStyle")));
            this.button_char30.Font = ((System.Drawing.Font)(resources.GetObject("button_char30.Font")));
            this.button_char30.Image = ((System.Drawing.Image)(resources.GetObject("button_char30.Image")));
            this.button_char30.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char30.ImageAlign")));
            this.button_char30.ImageIndex = ((int)(resources.GetObject("button_char30.ImageIndex")));
            this.button_char30.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char30.ImeMode")));
            this.button_char30.Location = ((System.Drawing.Point)(resources.GetObject("button_char30.Location")));
            this.button_char30.Name = "button_char30";
            this.button_char30.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char30.RightToLeft")));
            this.button_char30.Size = ((System.Drawing.Size)(resources.GetObject("button_char30.Size")));
            this.button_char30.TabIndex = ((int)(resources.GetObject("button_char30.TabIndex")));
            this.button_char30.TabStop = false;
            this.button_char30.Text = resources.GetString("button_char30.Text");
            this.button_char30.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char30.TextAlign")));
            this.button_char30.Visible = ((bool)(resources.GetObject("button_char30.Visible")));
            // 
            // button_char11
            // 
            this.button_char11.AccessibleDescription = ((string)(resources.GetObject("button_char11.AccessibleDescription")));
            this.button_char11.AccessibleName = ((string)(resources.GetObject("button_char11.AccessibleName")));
            this.button_char11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_char11.Anchor")));
            this.button_char11.BackColor = System.Drawing.SystemColors.Control;
            this.button_char11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_char11.BackgroundImage")));
            this.button_char11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_char11.Dock")));
            this.button_char11.Enabled = ((bool)(resources.GetObject("button_char11.Enabled")));
            this.button_char11.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_char11.FlatStyle")));
            this.button_char11.Font = ((System.Drawing.Font)(resources.GetObject("button_char11.Font")));
            this.button_char11.Image = ((System.Drawing.Image)(resources.GetObject("button_char11.Image")));
            this.button_char11.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char11.ImageAlign")));
            this.button_char11.ImageIndex = ((int)(resources.GetObject("button_char11.ImageIndex")));
            this.button_char11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_char11.ImeMode")));
            this.button_char11.Location = ((System.Drawing.Point)(resources.GetObject("button_char11.Location")));
            this.button_char11.Name = "button_char11";
            this.button_char11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_char11.RightToLeft")));
            this.button_char11.Size = ((System.Drawing.Size)(resources.GetObject("button_char11.Size")));
            this.button_char11.TabIndex = ((int)(resources.GetObject("button_char11.TabIndex")));
            this.button_char11.TabStop = false;
            this.button_char11.Text = resources.GetString("button_char11.Text");
            this.button_char11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_char11.TextAlign")));
            this.button_char11.Visible = ((bool)(resources.GetObject("button_char11.Visible")));
            // 
            // button_del
            // 
            this.button_del.AccessibleDescription = ((string)(resources.GetObject("button_del.AccessibleDescription")));
            this.button_del.AccessibleName = ((string)(resources.GetObject("button_del.AccessibleName")));
            this.button_del.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_del.Anchor")));
            this.button_del.BackColor = System.Drawing.SystemColors.Control;
            this.button_del.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_del.BackgroundImage")));
            this.button_del.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_del.Dock")));
            this.button_del.Enabled = ((bool)(resources.GetObject("button_del.Enabled")));
            this.button_del.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_del.FlatStyle")));
            this.button_del.Font = ((System.Drawing.Font)(resources.GetObject("button_del.Font")));
            this.button_del.Image = ((System.Drawing.Image)(resources.GetObject("button_del.Image")));
            this.button_del.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_del.ImageAlign")));
            this.button_del.ImageIndex = ((int)(resources.GetObject("button_del.ImageIndex")));
            this.button_del.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_del.ImeMode")));
            this.button_del.Location = ((System.Drawing.Point)(resources.GetObject("button_del.Location")));
            this.button_del.Name = "button_del";
            this.button_del.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_del.RightToLeft")));
            this.button_del.Size = ((System.Drawing.Size)(resources.GetObject("button_del.Size")));
            this.button_del.TabIndex = ((int)(resources.GetObject("button_del.TabIndex")));
            this.button_del.TabStop = false;
            this.button_del.Text = resources.GetString("button_del.Text");
            this.button_del.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_del.TextAlign")));
            this.button_del.Visible = ((bool)(resources.GetObject("button_del.Visible")));
            // 
            // FormKeyboard
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.panelKeys});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "FormKeyboard";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.TopMost = true;
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.Closed += new System.EventHandler(this.FormKeyboard_Closed);
            this.panelKeys.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
