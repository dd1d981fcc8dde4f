namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class SMEVQuestionWinForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblQuestion = new System.Windows.Forms.Label();
            this.meQuestion = new System.Windows.Forms.TextBox();
            this.lblAnswer = new System.Windows.Forms.Label();
            this.meAnswer = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new System.Drawing.Point(12, 9);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(200, 17);
            this.lblQuestion.Text = "Запрос";
            // 
            // meQuestion
            // 
            this.meQuestion.Location = new System.Drawing.Point(12, 29);
            this.meQuestion.Multiline = true;
            this.meQuestion.Name = "meQuestion";
            this.meQuestion.ReadOnly = true;
            this.meQuestion.Size = new System.Drawing.Size(460, 60);
            this.meQuestion.TabIndex = 0;
            // 
            // lblAnswer
            // 
            this.lblAnswer.Location = new System.Drawing.Point(12, 97);
            this.lblAnswer.Name = "lblAnswer";
            this.lblAnswer.Size = new System.Drawing.Size(200, 17);
            this.lblAnswer.Text = "Ответ";
            // 
            // meAnswer
            // 
            this.meAnswer.Location = new System.Drawing.Point(12, 117);
            this.meAnswer.Multiline = true;
            this.meAnswer.Name = "meAnswer";
            this.meAnswer.ReadOnly = true;
            this.meAnswer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.meAnswer.Size = new System.Drawing.Size(460, 120);
            this.meAnswer.TabIndex = 1;
            // 
            // SMEVQuestionWinForm
            // 
            this.ClientSize = new System.Drawing.Size(484, 251);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.meQuestion);
            this.Controls.Add(this.lblAnswer);
            this.Controls.Add(this.meAnswer);
            this.Name = "SMEVQuestionWinForm";
            this.Text = "Запрос СМЭВ";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.TextBox meQuestion;
        private System.Windows.Forms.Label lblAnswer;
        private System.Windows.Forms.TextBox meAnswer;
    }
}
