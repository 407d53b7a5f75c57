namespace ecraninternet {
    partial class EditorForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabs = new System.Windows.Forms.TabControl();
            this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newWindowItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullScreenItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.saveButton = new System.Windows.Forms.Button();
            this.fontButton = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.colorButton = new System.Windows.Forms.Button();
            this.newTabButton = new System.Windows.Forms.Button();
            this.closeTabButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.redoButton = new System.Windows.Forms.Button();
            this.menuButton = new System.Windows.Forms.Button();
            this.undoButton = new System.Windows.Forms.Button();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.commandMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aeroItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTabItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshTabsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.menu.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.commandMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.AllowDrop = true;
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Font = new System.Drawing.Font("Calibri", 12F);
            this.tabs.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tabs.ItemSize = new System.Drawing.Size(245, 22);
            this.tabs.Location = new System.Drawing.Point(0, 25);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(968, 570);
            this.tabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabs.TabIndex = 0;
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            this.tabs.DragOver += new System.Windows.Forms.DragEventHandler(this.tabs_DragOver);
            this.tabs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabs_MouseDown);
            this.tabs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabs_MouseMove);
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.White;
            this.menu.DropShadowEnabled = false;
            this.menu.Font = new System.Drawing.Font("Calibri", 12F);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newWindowItem,
            this.fullScreenItem,
            this.infoItem});
            this.menu.Name = "menu";
            this.menu.ShowImageMargin = false;
            this.menu.Size = new System.Drawing.Size(140, 76);
            // 
            // newWindowItem
            // 
            this.newWindowItem.Name = "newWindowItem";
            this.newWindowItem.Size = new System.Drawing.Size(139, 24);
            this.newWindowItem.Text = "New Window";
            this.newWindowItem.Click += new System.EventHandler(this.newWindowItem_Click);
            // 
            // fullScreenItem
            // 
            this.fullScreenItem.Name = "fullScreenItem";
            this.fullScreenItem.Size = new System.Drawing.Size(139, 24);
            this.fullScreenItem.Text = "Full Screen";
            this.fullScreenItem.Click += new System.EventHandler(this.fullScreenItem_Click);
            // 
            // infoItem
            // 
            this.infoItem.Name = "infoItem";
            this.infoItem.Size = new System.Drawing.Size(139, 24);
            this.infoItem.Text = "Info";
            this.infoItem.Click += new System.EventHandler(this.infoItem_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.White;
            this.buttonPanel.Controls.Add(this.printButton);
            this.buttonPanel.Controls.Add(this.fontButton);
            this.buttonPanel.Controls.Add(this.saveButton);
            this.buttonPanel.Controls.Add(this.openButton);
            this.buttonPanel.Controls.Add(this.colorButton);
            this.buttonPanel.Controls.Add(this.newTabButton);
            this.buttonPanel.Controls.Add(this.closeTabButton);
            this.buttonPanel.Controls.Add(this.redoButton);
            this.buttonPanel.Controls.Add(this.menuButton);
            this.buttonPanel.Controls.Add(this.undoButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(968, 25);
            this.buttonPanel.TabIndex = 1;
            this.buttonPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonPanel_MouseDown);
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.White;
            this.saveButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.saveButton.FlatAppearance.BorderSize = 0;
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.saveButton.Location = new System.Drawing.Point(212, 0);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(72, 25);
            this.saveButton.TabIndex = 25;
            this.saveButton.Text = "SAVE";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.saveButton_MouseDown);
            // 
            // fontButton
            // 
            this.fontButton.BackColor = System.Drawing.Color.White;
            this.fontButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.fontButton.FlatAppearance.BorderSize = 0;
            this.fontButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fontButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.fontButton.Location = new System.Drawing.Point(826, 0);
            this.fontButton.Name = "fontButton";
            this.fontButton.Size = new System.Drawing.Size(72, 25);
            this.fontButton.TabIndex = 28;
            this.fontButton.Text = "FONT";
            this.fontButton.UseVisualStyleBackColor = false;
            this.fontButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fontButton_MouseDown);
            // 
            // openButton
            // 
            this.openButton.BackColor = System.Drawing.Color.White;
            this.openButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.openButton.FlatAppearance.BorderSize = 0;
            this.openButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.openButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.openButton.Location = new System.Drawing.Point(140, 0);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(72, 25);
            this.openButton.TabIndex = 26;
            this.openButton.Text = "OPEN";
            this.openButton.UseVisualStyleBackColor = false;
            this.openButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.openButton_MouseDown);
            // 
            // colorButton
            // 
            this.colorButton.BackColor = System.Drawing.Color.Black;
            this.colorButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.colorButton.FlatAppearance.BorderSize = 0;
            this.colorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorButton.Location = new System.Drawing.Point(898, 0);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(35, 25);
            this.colorButton.TabIndex = 27;
            this.colorButton.UseVisualStyleBackColor = false;
            this.colorButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.colorButton_MouseDown);
            // 
            // newTabButton
            // 
            this.newTabButton.BackColor = System.Drawing.Color.White;
            this.newTabButton.BackgroundImage = global::ecraninternet.Properties.Resources.NewTab;
            this.newTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.newTabButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.newTabButton.FlatAppearance.BorderSize = 0;
            this.newTabButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.newTabButton.Location = new System.Drawing.Point(105, 0);
            this.newTabButton.Name = "newTabButton";
            this.newTabButton.Size = new System.Drawing.Size(35, 25);
            this.newTabButton.TabIndex = 5;
            this.newTabButton.UseVisualStyleBackColor = false;
            this.newTabButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.newTabButton_MouseDown);
            // 
            // closeTabButton
            // 
            this.closeTabButton.BackColor = System.Drawing.Color.White;
            this.closeTabButton.BackgroundImage = global::ecraninternet.Properties.Resources.CloseTab;
            this.closeTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.closeTabButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.closeTabButton.FlatAppearance.BorderSize = 0;
            this.closeTabButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeTabButton.Location = new System.Drawing.Point(70, 0);
            this.closeTabButton.Name = "closeTabButton";
            this.closeTabButton.Size = new System.Drawing.Size(35, 25);
            this.closeTabButton.TabIndex = 6;
            this.closeTabButton.UseVisualStyleBackColor = false;
            this.closeTabButton.Visible = false;
            this.closeTabButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.closeTabButton_MouseDown);
            // 
            // printButton
            // 
            this.printButton.BackColor = System.Drawing.Color.White;
            this.printButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.printButton.FlatAppearance.BorderSize = 0;
            this.printButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.printButton.Location = new System.Drawing.Point(754, 0);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(72, 25);
            this.printButton.TabIndex = 24;
            this.printButton.Text = "PRINT";
            this.printButton.UseVisualStyleBackColor = false;
            this.printButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.printButton_MouseDown);
            // 
            // redoButton
            // 
            this.redoButton.BackColor = System.Drawing.Color.White;
            this.redoButton.BackgroundImage = global::ecraninternet.Properties.Resources.Arrow;
            this.redoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.redoButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.redoButton.FlatAppearance.BorderSize = 0;
            this.redoButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.redoButton.Location = new System.Drawing.Point(35, 0);
            this.redoButton.Name = "redoButton";
            this.redoButton.Size = new System.Drawing.Size(35, 25);
            this.redoButton.TabIndex = 7;
            this.redoButton.UseVisualStyleBackColor = false;
            this.redoButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.redoButton_MouseDown);
            // 
            // menuButton
            // 
            this.menuButton.BackColor = System.Drawing.Color.White;
            this.menuButton.BackgroundImage = global::ecraninternet.Properties.Resources.Arrow;
            this.menuButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.menuButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.menuButton.FlatAppearance.BorderSize = 0;
            this.menuButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.menuButton.Location = new System.Drawing.Point(933, 0);
            this.menuButton.Name = "menuButton";
            this.menuButton.Size = new System.Drawing.Size(35, 25);
            this.menuButton.TabIndex = 0;
            this.menuButton.UseVisualStyleBackColor = false;
            this.menuButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.menuButton_MouseDown);
            // 
            // undoButton
            // 
            this.undoButton.AccessibleDescription = "";
            this.undoButton.AccessibleName = "";
            this.undoButton.BackColor = System.Drawing.Color.White;
            this.undoButton.BackgroundImage = global::ecraninternet.Properties.Resources.Arrow;
            this.undoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.undoButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.undoButton.FlatAppearance.BorderSize = 0;
            this.undoButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.undoButton.Location = new System.Drawing.Point(0, 0);
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(35, 25);
            this.undoButton.TabIndex = 8;
            this.undoButton.UseVisualStyleBackColor = false;
            this.undoButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.undoButton_MouseDown);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.tabs);
            this.mainPanel.Controls.Add(this.buttonPanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(968, 595);
            this.mainPanel.TabIndex = 2;
            this.mainPanel.Visible = false;
            this.mainPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // commandMenu
            // 
            this.commandMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aeroItem,
            this.addTabItem,
            this.refreshTabsItem});
            this.commandMenu.Name = "commandMenu";
            this.commandMenu.Size = new System.Drawing.Size(68, 70);
            // 
            // aeroItem
            // 
            this.aeroItem.Name = "aeroItem";
            this.aeroItem.Size = new System.Drawing.Size(67, 22);
            this.aeroItem.Click += new System.EventHandler(this.aeroItem_Click);
            // 
            // addTabItem
            // 
            this.addTabItem.Name = "addTabItem";
            this.addTabItem.Size = new System.Drawing.Size(67, 22);
            this.addTabItem.Click += new System.EventHandler(this.addTabItem_Click);
            // 
            // refreshTabsItem
            // 
            this.refreshTabsItem.Name = "refreshTabsItem";
            this.refreshTabsItem.Size = new System.Drawing.Size(67, 22);
            this.refreshTabsItem.Click += new System.EventHandler(this.refreshTabsItem_Click);
            // 
            // openDialog
            // 
            this.openDialog.FileName = "openFileDialog1";
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printDocument;
            this.printDialog.UseEXDialog = true;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // EditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(968, 595);
            this.Controls.Add(this.mainPanel);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(664, 454);
            this.Name = "EditorForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ecran text";
            this.Load += new System.EventHandler(this.EditorForm_Load);
            this.menu.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.commandMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.Button redoButton;
        private System.Windows.Forms.Button undoButton;
        private System.Windows.Forms.Button newTabButton;
        private System.Windows.Forms.Button closeTabButton;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.ContextMenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem fullScreenItem;
        private System.Windows.Forms.ToolStripMenuItem infoItem;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.ToolStripMenuItem newWindowItem;
        private System.Windows.Forms.ContextMenuStrip commandMenu;
        private System.Windows.Forms.ToolStripMenuItem refreshTabsItem;
        private System.Windows.Forms.ToolStripMenuItem aeroItem;
        private System.Windows.Forms.ToolStripMenuItem addTabItem;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.OpenFileDialog openDialog;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.Button fontButton;
        private System.Windows.Forms.Button colorButton;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button menuButton;
    }
}
