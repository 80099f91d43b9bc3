namespace Obsalin
{
    partial class FrmCarsemsarComKuwait
    {
        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITextBox SearchKeyword;
        private Sunny.UI.UISymbolButton BtnSetting;
        private Sunny.UI.UILabel LblCount;
        private System.Windows.Forms.DataGridView GridResults;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SearchKeyword = new Sunny.UI.UITextBox();
            this.BtnSetting = new Sunny.UI.UISymbolButton();
            this.LblCount = new Sunny.UI.UILabel();
            this.GridResults = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridResults)).BeginInit();
            this.SuspendLayout();
            this.SearchKeyword.Location = new System.Drawing.Point(8, 8);
            this.SearchKeyword.Name = "SearchKeyword";
            this.SearchKeyword.Size = new System.Drawing.Size(240, 23);
            this.BtnSetting.Location = new System.Drawing.Point(256, 6);
            this.BtnSetting.Name = "BtnSetting";
            this.BtnSetting.Size = new System.Drawing.Size(100, 27);
            this.BtnSetting.Click += new System.EventHandler(this.BtnSetting_Click);
            this.LblCount.Location = new System.Drawing.Point(364, 8);
            this.LblCount.Name = "LblCount";
            this.LblCount.Size = new System.Drawing.Size(420, 23);
            this.GridResults.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridResults.Location = new System.Drawing.Point(8, 40);
            this.GridResults.Name = "GridResults";
            this.GridResults.ReadOnly = true;
            this.GridResults.Size = new System.Drawing.Size(784, 452);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.SearchKeyword);
            this.Controls.Add(this.BtnSetting);
            this.Controls.Add(this.LblCount);
            this.Controls.Add(this.GridResults);
            this.Name = "FrmCarsemsarComKuwait";
            ((System.ComponentModel.ISupportInitialize)(this.GridResults)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
