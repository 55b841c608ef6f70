namespace sablona
{
    partial class FormException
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
            this.labelKratce = new System.Windows.Forms.Label();
            this.textBoxCely = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelKratce
            // 
            this.labelKratce.Location = new System.Drawing.Point(12, 9);
            this.labelKratce.Name = "labelKratce";
            this.labelKratce.Size = new System.Drawing.Size(456, 48);
            this.labelKratce.TabIndex = 2;
            // 
            // textBoxCely
            // 
            this.textBoxCely.Location = new System.Drawing.Point(12, 60);
            this.textBoxCely.Multiline = true;
            this.textBoxCely.Name = "textBoxCely";
            this.textBoxCely.ReadOnly = true;
            this.textBoxCely.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxCely.Size = new System.Drawing.Size(456, 200);
            this.textBoxCely.TabIndex = 1;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(393, 268);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 28);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // FormException
            // 
            this.AcceptButton = this.btOK;
            this.ClientSize = new System.Drawing.Size(480, 306);
            this.Controls.Add(this.labelKratce);
            this.Controls.Add(this.textBoxCely);
            this.Controls.Add(this.btOK);
            this.Name = "FormException";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Error";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelKratce;
        private System.Windows.Forms.TextBox textBoxCely;
        private System.Windows.Forms.Button btOK;
    }
}
