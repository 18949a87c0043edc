namespace WeeklyPlan
{
    partial class SplashScreen1
    {
        private DevExpress.XtraEditors.LabelControl labelTitle;
        public DevExpress.XtraEditors.LabelControl labelStatus;

        private void InitializeComponent()
        {
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 20F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(40, 60);
            this.labelTitle.Text = "خطة التعلم الأسبوعية";
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(40, 200);
            this.labelStatus.Text = "جاري التحميل...";
            // 
            // SplashScreen1
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(450, 260);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelStatus);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "خطة التعلم الأسبوعية";
            this.Shown += new System.EventHandler(this.SplashScreen1_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
