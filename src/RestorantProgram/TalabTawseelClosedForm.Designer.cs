using System.Windows.Forms;
namespace RestorantProgram
{
    partial class TalabTawseelClosedForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only set when the designer adds container-owned components, so it can
            // be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            cbDriver = new ComboBox();
            dgInTawseel = new DataGridView();
            tableLayoutPanel2 = new TableLayoutPanel();
            rdKeyNet = new RadioButton();
            rdCash = new RadioButton();
            btSave = new Button();
            rdSite = new RadioButton();
            dgClosed = new DataGridView();
            cbDriver2 = new ComboBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            chkAll = new CheckBox();
            txtSum = new TextBox();
            label2 = new Label();
            txtUser = new TextBox();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgInTawseel).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgClosed).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 6;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 4F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(cbDriver, 1, 0);
            tableLayoutPanel1.Controls.Add(dgInTawseel, 0, 1);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 2);
            tableLayoutPanel1.Controls.Add(dgClosed, 5, 1);
            tableLayoutPanel1.Controls.Add(cbDriver2, 5, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 2, 0);
            tableLayoutPanel1.Controls.Add(txtUser, 5, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(661, 334);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(598, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 33);
            label1.TabIndex = 0;
            label1.Text = "اختر حسب السائق";
            // 
            // cbDriver
            // 
            cbDriver.Dock = DockStyle.Fill;
            cbDriver.FormattingEnabled = true;
            cbDriver.Location = new System.Drawing.Point(466, 3);
            cbDriver.Name = "cbDriver";
            cbDriver.Size = new System.Drawing.Size(126, 24);
            cbDriver.TabIndex = 1;
            cbDriver.SelectedIndexChanged += cbDriver_SelectedIndexChanged;
            // 
            // dgInTawseel
            // 
            dgInTawseel.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgInTawseel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tableLayoutPanel1.SetColumnSpan(dgInTawseel, 4);
            dgInTawseel.Dock = DockStyle.Fill;
            dgInTawseel.Location = new System.Drawing.Point(301, 36);
            dgInTawseel.Name = "dgInTawseel";
            dgInTawseel.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgInTawseel.Size = new System.Drawing.Size(357, 235);
            dgInTawseel.TabIndex = 3;
            dgInTawseel.CellEndEdit += dgInTawseel_CellEndEdit;
            dgInTawseel.DataBindingComplete += dgInTawseel_DataBindingComplete;
            dgInTawseel.RowsAdded += dgInTawseel_RowsAdded;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel2, 4);
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.Controls.Add(rdKeyNet, 0, 0);
            tableLayoutPanel2.Controls.Add(rdCash, 0, 0);
            tableLayoutPanel2.Controls.Add(btSave, 0, 0);
            tableLayoutPanel2.Controls.Add(rdSite, 3, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(301, 277);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(357, 34);
            tableLayoutPanel2.TabIndex = 4;
            // 
            // rdKeyNet
            // 
            rdKeyNet.AutoSize = true;
            rdKeyNet.Dock = DockStyle.Fill;
            rdKeyNet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            rdKeyNet.Location = new System.Drawing.Point(93, 3);
            rdKeyNet.Name = "rdKeyNet";
            rdKeyNet.Size = new System.Drawing.Size(83, 28);
            rdKeyNet.TabIndex = 3;
            rdKeyNet.TabStop = true;
            rdKeyNet.Text = "كاش طلبات";
            rdKeyNet.UseVisualStyleBackColor = true;
            // 
            // rdCash
            // 
            rdCash.AutoSize = true;
            rdCash.Dock = DockStyle.Fill;
            rdCash.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            rdCash.Location = new System.Drawing.Point(182, 3);
            rdCash.Name = "rdCash";
            rdCash.Size = new System.Drawing.Size(65, 28);
            rdCash.TabIndex = 2;
            rdCash.TabStop = true;
            rdCash.Text = "كاش مطعم";
            rdCash.UseVisualStyleBackColor = true;
            // 
            // btSave
            // 
            btSave.Dock = DockStyle.Fill;
            btSave.Location = new System.Drawing.Point(253, 3);
            btSave.Name = "btSave";
            btSave.Size = new System.Drawing.Size(101, 28);
            btSave.TabIndex = 1;
            btSave.Text = "غلق الطلب";
            btSave.UseVisualStyleBackColor = true;
            btSave.Click += btSave_Click;
            // 
            // rdSite
            // 
            rdSite.AutoSize = true;
            rdSite.Location = new System.Drawing.Point(3, 3);
            rdSite.Name = "rdSite";
            rdSite.Size = new System.Drawing.Size(84, 21);
            rdSite.TabIndex = 4;
            rdSite.TabStop = true;
            rdSite.Text = "كي نت طلبات";
            rdSite.UseVisualStyleBackColor = true;
            // 
            // dgClosed
            // 
            dgClosed.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgClosed.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgClosed.Dock = DockStyle.Fill;
            dgClosed.Location = new System.Drawing.Point(3, 36);
            dgClosed.Name = "dgClosed";
            dgClosed.Size = new System.Drawing.Size(266, 235);
            dgClosed.TabIndex = 5;
            // 
            // cbDriver2
            // 
            cbDriver2.FormattingEnabled = true;
            cbDriver2.Location = new System.Drawing.Point(194, 277);
            cbDriver2.Name = "cbDriver2";
            cbDriver2.Size = new System.Drawing.Size(75, 24);
            cbDriver2.TabIndex = 6;
            cbDriver2.Visible = false;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel3, 3);
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel3.Controls.Add(chkAll, 0, 0);
            tableLayoutPanel3.Controls.Add(txtSum, 2, 0);
            tableLayoutPanel3.Controls.Add(label2, 1, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(275, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(185, 27);
            tableLayoutPanel3.TabIndex = 7;
            // 
            // chkAll
            // 
            chkAll.AutoSize = true;
            chkAll.Location = new System.Drawing.Point(114, 3);
            chkAll.Name = "chkAll";
            chkAll.Size = new System.Drawing.Size(68, 21);
            chkAll.TabIndex = 3;
            chkAll.Text = "أو الكل";
            chkAll.UseVisualStyleBackColor = true;
            chkAll.CheckedChanged += chkAll_CheckedChanged;
            // 
            // txtSum
            // 
            txtSum.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            txtSum.Dock = DockStyle.Fill;
            txtSum.Location = new System.Drawing.Point(3, 3);
            txtSum.Name = "txtSum";
            txtSum.RightToLeft = RightToLeft.No;
            txtSum.Size = new System.Drawing.Size(68, 24);
            txtSum.TabIndex = 4;
            txtSum.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(77, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(31, 27);
            label2.TabIndex = 5;
            label2.Text = "اجمالي";
            // 
            // txtUser
            // 
            txtUser.Location = new System.Drawing.Point(173, 317);
            txtUser.Name = "txtUser";
            txtUser.Size = new System.Drawing.Size(96, 24);
            txtUser.TabIndex = 8;
            txtUser.Visible = false;
            // 
            // TalabTawseelClosedForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(661, 334);
            Controls.Add(tableLayoutPanel1);
            Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            Name = "TalabTawseelClosedForm";
            RightToLeft = RightToLeft.Yes;
            Text = "إغلاق طلبات التوصيل";
            WindowState = FormWindowState.Maximized;
            Load += TalabTawseelClosedForm_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgInTawseel).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgClosed).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ResumeLayout(false);

        }



        #endregion

        /// <summary>
        /// The form code refers to these fields by name. cbDriver2 and txtUser are hidden helpers,
        /// holding the driver id list and the user value written into the updates.
        /// </summary>
        TableLayoutPanel tableLayoutPanel1;
        Label label1;
        ComboBox cbDriver;
        DataGridView dgInTawseel;
        TableLayoutPanel tableLayoutPanel2;
        RadioButton rdKeyNet;
        RadioButton rdCash;
        Button btSave;
        RadioButton rdSite;
        DataGridView dgClosed;
        ComboBox cbDriver2;
        TableLayoutPanel tableLayoutPanel3;
        CheckBox chkAll;
        TextBox txtSum;
        Label label2;
        TextBox txtUser;
    }
}
