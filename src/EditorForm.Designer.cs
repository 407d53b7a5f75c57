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
            this.t = new System.Windows.Forms.TabControl();
            this.c1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Wi = new System.Windows.Forms.ToolStripMenuItem();
            this.F = new System.Windows.Forms.ToolStripMenuItem();
            this.N = new System.Windows.Forms.ToolStripMenuItem();
            this.p1 = new System.Windows.Forms.Panel();
            this.b11 = new System.Windows.Forms.Button();
            this.b1 = new System.Windows.Forms.Button();
            this.b2 = new System.Windows.Forms.Button();
            this.b9 = new System.Windows.Forms.Button();
            this.U = new System.Windows.Forms.Button();
            this.w = new System.Windows.Forms.Button();
            this.b12 = new System.Windows.Forms.Button();
            this.L = new System.Windows.Forms.Button();
            this.b10 = new System.Windows.Forms.Button();
            this.V = new System.Windows.Forms.Button();
            this.p2 = new System.Windows.Forms.Panel();
            this.c0 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Aero = new System.Windows.Forms.ToolStripMenuItem();
            this.tab = new System.Windows.Forms.ToolStripMenuItem();
            this.ta = new System.Windows.Forms.ToolStripMenuItem();
            this.o1 = new System.Windows.Forms.OpenFileDialog();
            this.s1 = new System.Windows.Forms.SaveFileDialog();
            this.n1 = new System.Windows.Forms.FontDialog();
            this.l1 = new System.Windows.Forms.ColorDialog();
            this.r1 = new System.Windows.Forms.PrintDialog();
            this.d1 = new System.Drawing.Printing.PrintDocument();
            this.c1.SuspendLayout();
            this.p1.SuspendLayout();
            this.p2.SuspendLayout();
            this.c0.SuspendLayout();
            this.SuspendLayout();
            // 
            // t
            // 
            this.t.AllowDrop = true;
            this.t.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t.Font = new System.Drawing.Font("Calibri", 12F);
            this.t.ImeMode = System.Windows.Forms.ImeMode.On;
            this.t.ItemSize = new System.Drawing.Size(245, 22);
            this.t.Location = new System.Drawing.Point(0, 25);
            this.t.Name = "t";
            this.t.SelectedIndex = 0;
            this.t.Size = new System.Drawing.Size(968, 570);
            this.t.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.t.TabIndex = 0;
            this.t.SelectedIndexChanged += new System.EventHandler(this.t_);
            this.t.DragOver += new System.Windows.Forms.DragEventHandler(this.t_Drag);
            this.t.MouseDown += new System.Windows.Forms.MouseEventHandler(this.t_);
            this.t.MouseMove += new System.Windows.Forms.MouseEventHandler(this.t_Move);
            // 
            // c1
            // 
            this.c1.BackColor = System.Drawing.Color.White;
            this.c1.DropShadowEnabled = false;
            this.c1.Font = new System.Drawing.Font("Calibri", 12F);
            this.c1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Wi,
            this.F,
            this.N});
            this.c1.Name = "c1";
            this.c1.ShowImageMargin = false;
            this.c1.Size = new System.Drawing.Size(140, 76);
            // 
            // Wi
            // 
            this.Wi.Name = "Wi";
            this.Wi.Size = new System.Drawing.Size(139, 24);
            this.Wi.Text = "New Window";
            this.Wi.Click += new System.EventHandler(this.Wi_);
            // 
            // F
            // 
            this.F.Name = "F";
            this.F.Size = new System.Drawing.Size(139, 24);
            this.F.Text = "Full Screen";
            this.F.Click += new System.EventHandler(this.f);
            // 
            // N
            // 
            this.N.Name = "N";
            this.N.Size = new System.Drawing.Size(139, 24);
            this.N.Text = "Info";
            this.N.Click += new System.EventHandler(this.Z);
            // 
            // p1
            // 
            this.p1.BackColor = System.Drawing.Color.White;
            this.p1.Controls.Add(this.b12);
            this.p1.Controls.Add(this.b1);
            this.p1.Controls.Add(this.b11);
            this.p1.Controls.Add(this.b2);
            this.p1.Controls.Add(this.b9);
            this.p1.Controls.Add(this.U);
            this.p1.Controls.Add(this.w);
            this.p1.Controls.Add(this.L);
            this.p1.Controls.Add(this.b10);
            this.p1.Controls.Add(this.V);
            this.p1.Dock = System.Windows.Forms.DockStyle.Top;
            this.p1.Location = new System.Drawing.Point(0, 0);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(968, 25);
            this.p1.TabIndex = 1;
            this.p1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p1_);
            // 
            // b11
            // 
            this.b11.BackColor = System.Drawing.Color.White;
            this.b11.Dock = System.Windows.Forms.DockStyle.Left;
            this.b11.FlatAppearance.BorderSize = 0;
            this.b11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.b11.Location = new System.Drawing.Point(212, 0);
            this.b11.Name = "b11";
            this.b11.Size = new System.Drawing.Size(72, 25);
            this.b11.TabIndex = 25;
            this.b11.Text = "SAVE";
            this.b11.UseVisualStyleBackColor = false;
            this.b11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.b11_);
            // 
            // b1
            // 
            this.b1.BackColor = System.Drawing.Color.White;
            this.b1.Dock = System.Windows.Forms.DockStyle.Right;
            this.b1.FlatAppearance.BorderSize = 0;
            this.b1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.b1.Location = new System.Drawing.Point(826, 0);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(72, 25);
            this.b1.TabIndex = 28;
            this.b1.Text = "FONT";
            this.b1.UseVisualStyleBackColor = false;
            this.b1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.b1_);
            // 
            // b2
            // 
            this.b2.BackColor = System.Drawing.Color.White;
            this.b2.Dock = System.Windows.Forms.DockStyle.Left;
            this.b2.FlatAppearance.BorderSize = 0;
            this.b2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.b2.Location = new System.Drawing.Point(140, 0);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(72, 25);
            this.b2.TabIndex = 26;
            this.b2.Text = "OPEN";
            this.b2.UseVisualStyleBackColor = false;
            this.b2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.b2_);
            // 
            // b9
            // 
            this.b9.BackColor = System.Drawing.Color.Black;
            this.b9.Dock = System.Windows.Forms.DockStyle.Right;
            this.b9.FlatAppearance.BorderSize = 0;
            this.b9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b9.Location = new System.Drawing.Point(898, 0);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(35, 25);
            this.b9.TabIndex = 27;
            this.b9.UseVisualStyleBackColor = false;
            this.b9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.b9_);
            // 
            // U
            // 
            this.U.BackColor = System.Drawing.Color.White;
            this.U.BackgroundImage = global::ecraninternet.Properties.Resources.p;
            this.U.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.U.Dock = System.Windows.Forms.DockStyle.Left;
            this.U.FlatAppearance.BorderSize = 0;
            this.U.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.U.Location = new System.Drawing.Point(105, 0);
            this.U.Name = "U";
            this.U.Size = new System.Drawing.Size(35, 25);
            this.U.TabIndex = 5;
            this.U.UseVisualStyleBackColor = false;
            this.U.MouseDown += new System.Windows.Forms.MouseEventHandler(this.H);
            // 
            // w
            // 
            this.w.BackColor = System.Drawing.Color.White;
            this.w.BackgroundImage = global::ecraninternet.Properties.Resources.m;
            this.w.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.w.Dock = System.Windows.Forms.DockStyle.Left;
            this.w.FlatAppearance.BorderSize = 0;
            this.w.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.w.Location = new System.Drawing.Point(70, 0);
            this.w.Name = "w";
            this.w.Size = new System.Drawing.Size(35, 25);
            this.w.TabIndex = 6;
            this.w.UseVisualStyleBackColor = false;
            this.w.Visible = false;
            this.w.MouseDown += new System.Windows.Forms.MouseEventHandler(this.E);
            // 
            // b12
            // 
            this.b12.BackColor = System.Drawing.Color.White;
            this.b12.Dock = System.Windows.Forms.DockStyle.Right;
            this.b12.FlatAppearance.BorderSize = 0;
            this.b12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.b12.Location = new System.Drawing.Point(754, 0);
            this.b12.Name = "b12";
            this.b12.Size = new System.Drawing.Size(72, 25);
            this.b12.TabIndex = 24;
            this.b12.Text = "PRINT";
            this.b12.UseVisualStyleBackColor = false;
            this.b12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.b12_);
            // 
            // L
            // 
            this.L.BackColor = System.Drawing.Color.White;
            this.L.BackgroundImage = global::ecraninternet.Properties.Resources.f;
            this.L.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.L.Dock = System.Windows.Forms.DockStyle.Left;
            this.L.FlatAppearance.BorderSize = 0;
            this.L.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.L.Location = new System.Drawing.Point(35, 0);
            this.L.Name = "L";
            this.L.Size = new System.Drawing.Size(35, 25);
            this.L.TabIndex = 7;
            this.L.UseVisualStyleBackColor = false;
            this.L.MouseDown += new System.Windows.Forms.MouseEventHandler(this.j);
            // 
            // b10
            // 
            this.b10.BackColor = System.Drawing.Color.White;
            this.b10.BackgroundImage = global::ecraninternet.Properties.Resources.f;
            this.b10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b10.Dock = System.Windows.Forms.DockStyle.Right;
            this.b10.FlatAppearance.BorderSize = 0;
            this.b10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b10.Location = new System.Drawing.Point(933, 0);
            this.b10.Name = "b10";
            this.b10.Size = new System.Drawing.Size(35, 25);
            this.b10.TabIndex = 0;
            this.b10.UseVisualStyleBackColor = false;
            this.b10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.b10_);
            // 
            // V
            // 
            this.V.AccessibleDescription = "";
            this.V.AccessibleName = "";
            this.V.BackColor = System.Drawing.Color.White;
            this.V.BackgroundImage = global::ecraninternet.Properties.Resources.f;
            this.V.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.V.Dock = System.Windows.Forms.DockStyle.Left;
            this.V.FlatAppearance.BorderSize = 0;
            this.V.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.V.Location = new System.Drawing.Point(0, 0);
            this.V.Name = "V";
            this.V.Size = new System.Drawing.Size(35, 25);
            this.V.TabIndex = 8;
            this.V.UseVisualStyleBackColor = false;
            this.V.MouseDown += new System.Windows.Forms.MouseEventHandler(this.k);
            // 
            // p2
            // 
            this.p2.Controls.Add(this.t);
            this.p2.Controls.Add(this.p1);
            this.p2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2.Location = new System.Drawing.Point(0, 0);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(968, 595);
            this.p2.TabIndex = 2;
            this.p2.Visible = false;
            this.p2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p2_);
            // 
            // c0
            // 
            this.c0.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Aero,
            this.tab,
            this.ta});
            this.c0.Name = "c1";
            this.c0.Size = new System.Drawing.Size(68, 70);
            // 
            // Aero
            // 
            this.Aero.Name = "Aero";
            this.Aero.Size = new System.Drawing.Size(67, 22);
            this.Aero.Click += new System.EventHandler(this.Aero_);
            // 
            // tab
            // 
            this.tab.Name = "tab";
            this.tab.Size = new System.Drawing.Size(67, 22);
            this.tab.Click += new System.EventHandler(this.tab_);
            // 
            // ta
            // 
            this.ta.Name = "ta";
            this.ta.Size = new System.Drawing.Size(67, 22);
            this.ta.Click += new System.EventHandler(this.ta_);
            // 
            // o1
            // 
            this.o1.FileName = "openFileDialog1";
            // 
            // r1
            // 
            this.r1.Document = this.d1;
            this.r1.UseEXDialog = true;
            // 
            // d1
            // 
            this.d1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.d1_);
            // 
            // EditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(968, 595);
            this.Controls.Add(this.p2);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(664, 454);
            this.Name = "EditorForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ecran text";
            this.Load += new System.EventHandler(this.I);
            this.c1.ResumeLayout(false);
            this.p1.ResumeLayout(false);
            this.p2.ResumeLayout(false);
            this.c0.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel p1;
        private System.Windows.Forms.Button L;
        private System.Windows.Forms.Button V;
        private System.Windows.Forms.Button U;
        private System.Windows.Forms.Button w;
        private System.Windows.Forms.Panel p2;
        private System.Windows.Forms.ContextMenuStrip c1;
        private System.Windows.Forms.ToolStripMenuItem F;
        private System.Windows.Forms.ToolStripMenuItem N;
        private System.Windows.Forms.TabControl t;
        private System.Windows.Forms.ToolStripMenuItem Wi;
        private System.Windows.Forms.ContextMenuStrip c0;
        private System.Windows.Forms.ToolStripMenuItem ta;
        private System.Windows.Forms.ToolStripMenuItem Aero;
        private System.Windows.Forms.ToolStripMenuItem tab;
        private System.Windows.Forms.Button b11;
        private System.Windows.Forms.Button b2;
        private System.Windows.Forms.OpenFileDialog o1;
        private System.Windows.Forms.SaveFileDialog s1;
        private System.Windows.Forms.FontDialog n1;
        private System.Windows.Forms.ColorDialog l1;
        private System.Windows.Forms.PrintDialog r1;
        private System.Drawing.Printing.PrintDocument d1;
        private System.Windows.Forms.Button b1;
        private System.Windows.Forms.Button b9;
        private System.Windows.Forms.Button b12;
        private System.Windows.Forms.Button b10;
    }
}
