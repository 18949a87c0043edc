namespace WeeklyPlan
{
    partial class Form1
    {
        /// <summary>
        /// Builds the side menu and the nine pages of the navigation frame.
        /// </summary>
        private void InitializeComponent()
        {
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement4 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement6 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement7 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement5 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement3 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement8 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage3 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage4 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage5 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage6 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage7 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage8 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage9 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pdfViewer1 = new DevExpress.XtraPdfViewer.PdfViewer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxTerm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxWeek = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxSection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxSubject = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit81 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEdit6 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEdit7 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEdit8 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEdit9 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEdit10 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl15 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // accordionControl1
            // 
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { this.accordionControlElement1 });
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.Width = 200;
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { this.accordionControlElement2, this.accordionControlElement4, this.accordionControlElement6, this.accordionControlElement7, this.accordionControlElement5, this.accordionControlElement3, this.accordionControlElement8 });
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Text = "القائمة الرئيسية";
            // 
            // accordionControlElement2
            // 
            this.accordionControlElement2.Name = "accordionControlElement2";
            this.accordionControlElement2.Text = "الخطة الأسبوعية";
            this.accordionControlElement2.Click += new System.EventHandler(this.accordionControlElement2_Click);
            // 
            // accordionControlElement4
            // 
            this.accordionControlElement4.Name = "accordionControlElement4";
            this.accordionControlElement4.Text = "الإعدادات";
            this.accordionControlElement4.Click += new System.EventHandler(this.accordionControlElement4_Click);
            // 
            // accordionControlElement6
            // 
            this.accordionControlElement6.Name = "accordionControlElement6";
            this.accordionControlElement6.Text = "التصدير";
            this.accordionControlElement6.Click += new System.EventHandler(this.accordionControlElement6_Click);
            // 
            // accordionControlElement7
            // 
            this.accordionControlElement7.Name = "accordionControlElement7";
            this.accordionControlElement7.Text = "روابط النماذج";
            this.accordionControlElement7.Click += new System.EventHandler(this.accordionControlElement7_Click_1);
            // 
            // accordionControlElement5
            // 
            this.accordionControlElement5.Name = "accordionControlElement5";
            this.accordionControlElement5.Text = "الاشتراك";
            this.accordionControlElement5.Click += new System.EventHandler(this.accordionControlElement5_Click);
            // 
            // accordionControlElement3
            // 
            this.accordionControlElement3.Name = "accordionControlElement3";
            this.accordionControlElement3.Text = "المساعدة";
            this.accordionControlElement3.Click += new System.EventHandler(this.accordionControlElement3_Click);
            // 
            // accordionControlElement8
            // 
            this.accordionControlElement8.Name = "accordionControlElement8";
            this.accordionControlElement8.Text = "خروج";
            this.accordionControlElement8.Click += new System.EventHandler(this.accordionControlElement8_Click);
            // 
            // navigationFrame1
            // 
            this.navigationFrame1.Controls.AddRange(new System.Windows.Forms.Control[] { this.navigationPage1, this.navigationPage2, this.navigationPage3, this.navigationPage4, this.navigationPage5, this.navigationPage6, this.navigationPage7, this.navigationPage8, this.navigationPage9 });
            this.navigationFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrame1.Name = "navigationFrame1";
            // 
            // navigationPage1
            // 
            this.navigationPage1.Controls.Add(this.layoutControl2);
            this.navigationPage1.Name = "navigationPage1";
            // 
            // navigationPage2
            // 
            this.navigationPage2.Controls.Add(this.layoutControl1);
            this.navigationPage2.Name = "navigationPage2";
            // 
            // navigationPage3
            // 
            this.navigationPage3.Controls.Add(this.pdfViewer1);
            this.navigationPage3.Name = "navigationPage3";
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer1.Name = "pdfViewer1";
            // 
            // navigationPage4
            // 
            this.navigationPage4.Controls.Add(this.layoutControl4);
            this.navigationPage4.Name = "navigationPage4";
            // 
            // navigationPage5
            // 
            this.navigationPage5.Name = "navigationPage5";
            // 
            // navigationPage6
            // 
            this.navigationPage6.Controls.Add(this.layoutControl6);
            this.navigationPage6.Name = "navigationPage6";
            // 
            // navigationPage7
            // 
            this.navigationPage7.Controls.Add(this.layoutControl13);
            this.navigationPage7.Name = "navigationPage7";
            // 
            // navigationPage8
            // 
            this.navigationPage8.Controls.Add(this.layoutControl14);
            this.navigationPage8.Name = "navigationPage8";
            // 
            // navigationPage9
            // 
            this.navigationPage9.Controls.Add(this.layoutControl15);
            this.navigationPage9.Name = "navigationPage9";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem7, this.layoutControlItem8, this.layoutControlItem16, this.layoutControlItem17, this.layoutControlItem9, this.layoutControlItem10, this.layoutControlItem11, this.layoutControlItem12, this.layoutControlItem15 });
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit1;
            this.layoutControlItem7.Text = "إدارة التعليم";
            // 
            // textEdit1
            // 
            this.textEdit1.Name = "textEdit1";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit2;
            this.layoutControlItem8.Text = "المدرسة";
            // 
            // textEdit2
            // 
            this.textEdit2.Name = "textEdit2";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.comboBoxYear;
            this.layoutControlItem16.Text = "العام الدراسي";
            // 
            // comboBoxYear
            // 
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Properties.Items.AddRange(new object[] { "1446 هـ", "1447 هـ", "1448 هـ", "1449 هـ", "1450 هـ" });
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.comboBoxTerm;
            this.layoutControlItem17.Text = "الفصل الدراسي";
            // 
            // comboBoxTerm
            // 
            this.comboBoxTerm.Name = "comboBoxTerm";
            this.comboBoxTerm.Properties.Items.AddRange(new object[] { "الفصل الدراسي الأول", "الفصل الدراسي الثاني", "الفصل الدراسي الثالث" });
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit3;
            this.layoutControlItem9.Text = "المسمى الوظيفي الأول";
            // 
            // textEdit3
            // 
            this.textEdit3.Name = "textEdit3";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit4;
            this.layoutControlItem10.Text = "الاسم";
            // 
            // textEdit4
            // 
            this.textEdit4.Name = "textEdit4";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit5;
            this.layoutControlItem11.Text = "المسمى الوظيفي الثاني";
            // 
            // textEdit5
            // 
            this.textEdit5.Name = "textEdit5";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEdit6;
            this.layoutControlItem12.Text = "الاسم";
            // 
            // textEdit6
            // 
            this.textEdit6.Name = "textEdit6";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.simpleButton2;
            this.layoutControlItem15.Text = "";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Text = "حفظ";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // Root
            // 
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem4, this.layoutControlItem1, this.layoutControlItem5, this.layoutControlItem3, this.layoutControlItem18, this.layoutControlItem19, this.layoutControlItem6, this.layoutControlItem2, this.layoutControlItem13 });
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.comboBoxWeek;
            this.layoutControlItem4.Text = "الأسبوع";
            // 
            // comboBoxWeek
            // 
            this.comboBoxWeek.Name = "comboBoxWeek";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBoxClass;
            this.layoutControlItem1.Text = "الصف";
            // 
            // comboBoxClass
            // 
            this.comboBoxClass.Name = "comboBoxClass";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.comboBoxSection;
            this.layoutControlItem5.Text = "الفصل";
            // 
            // comboBoxSection
            // 
            this.comboBoxSection.Name = "comboBoxSection";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.comboBoxSubject;
            this.layoutControlItem3.Text = "المادة";
            // 
            // comboBoxSubject
            // 
            this.comboBoxSubject.Name = "comboBoxSubject";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.simpleButton3;
            this.layoutControlItem18.Text = "";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Text = "استيراد ملف Excel";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.simpleButton4;
            this.layoutControlItem19.Text = "";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Text = "معاينة الخطة";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButton1;
            this.layoutControlItem6.Text = "";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "تصدير PDF";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl1;
            this.layoutControlItem2.Text = "الخطة";
            // 
            // gridControl1
            // 
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit[] { this.repositoryItemButtonEdit1 });
            this.gridControl1.Size = new System.Drawing.Size(900, 220);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.NullText = "حذف";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.gridControl2;
            this.layoutControlItem13.Text = "الملاحظات";
            // 
            // gridControl2
            // 
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit[] { this.repositoryItemButtonEdit2 });
            this.gridControl2.Size = new System.Drawing.Size(900, 220);
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.NullText = "تعديل الملاحظات";
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem27, this.layoutControlItem21, this.layoutControlItem22, this.layoutControlItem48, this.layoutControlItem20, this.layoutControlItem49, this.layoutControlItem28, this.layoutControlItem24 });
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.labelControl5;
            this.layoutControlItem27.Text = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Name = "labelControl5";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.textEdit8;
            this.layoutControlItem21.Text = "كود التفعيل";
            // 
            // textEdit8
            // 
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.ReadOnly = true;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.textEdit9;
            this.layoutControlItem22.Text = "الرقم التسلسلي للجهاز";
            // 
            // textEdit9
            // 
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.ReadOnly = true;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.textEdit10;
            this.layoutControlItem48.Text = "إصدار البرنامج";
            // 
            // textEdit10
            // 
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.ReadOnly = true;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.textEdit11;
            this.layoutControlItem20.Text = "تاريخ بداية الاشتراك";
            // 
            // textEdit11
            // 
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.ReadOnly = true;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.textEdit12;
            this.layoutControlItem49.Text = "مدة الاشتراك";
            // 
            // textEdit12
            // 
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.ReadOnly = true;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.textEdit81;
            this.layoutControlItem28.Text = "تاريخ نهاية الاشتراك";
            // 
            // textEdit81
            // 
            this.textEdit81.Name = "textEdit81";
            this.textEdit81.ReadOnly = true;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.hyperlinkLabelControl1;
            this.layoutControlItem24.Text = "";
            // 
            // hyperlinkLabelControl1
            // 
            this.hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            this.hyperlinkLabelControl1.HyperlinkClick += new System.EventHandler<DevExpress.Utils.HyperlinkClickEventArgs>(this.hyperlinkLabelControl1_HyperlinkClick);
            // 
            // layoutControl6
            // 
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem35, this.layoutControlItem36, this.layoutControlItem37, this.layoutControlItem38, this.layoutControlItem39, this.layoutControlItem40, this.layoutControlItem41, this.layoutControlItem42, this.layoutControlItem43, this.layoutControlItem44, this.layoutControlItem45, this.layoutControlItem46 });
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.memoEdit1;
            this.layoutControlItem35.Text = "درس الأحد";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(400, 45);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.memoEdit2;
            this.layoutControlItem36.Text = "واجب الأحد";
            // 
            // memoEdit2
            // 
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(400, 45);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.memoEdit3;
            this.layoutControlItem37.Text = "درس الاثنين";
            // 
            // memoEdit3
            // 
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Size = new System.Drawing.Size(400, 45);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.memoEdit4;
            this.layoutControlItem38.Text = "واجب الاثنين";
            // 
            // memoEdit4
            // 
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Size = new System.Drawing.Size(400, 45);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.memoEdit5;
            this.layoutControlItem39.Text = "درس الثلاثاء";
            // 
            // memoEdit5
            // 
            this.memoEdit5.Name = "memoEdit5";
            this.memoEdit5.Size = new System.Drawing.Size(400, 45);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.memoEdit6;
            this.layoutControlItem40.Text = "واجب الثلاثاء";
            // 
            // memoEdit6
            // 
            this.memoEdit6.Name = "memoEdit6";
            this.memoEdit6.Size = new System.Drawing.Size(400, 45);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.memoEdit7;
            this.layoutControlItem41.Text = "درس الأربعاء";
            // 
            // memoEdit7
            // 
            this.memoEdit7.Name = "memoEdit7";
            this.memoEdit7.Size = new System.Drawing.Size(400, 45);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.memoEdit8;
            this.layoutControlItem42.Text = "واجب الأربعاء";
            // 
            // memoEdit8
            // 
            this.memoEdit8.Name = "memoEdit8";
            this.memoEdit8.Size = new System.Drawing.Size(400, 45);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.memoEdit9;
            this.layoutControlItem43.Text = "درس الخميس";
            // 
            // memoEdit9
            // 
            this.memoEdit9.Name = "memoEdit9";
            this.memoEdit9.Size = new System.Drawing.Size(400, 45);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.memoEdit10;
            this.layoutControlItem44.Text = "واجب الخميس";
            // 
            // memoEdit10
            // 
            this.memoEdit10.Name = "memoEdit10";
            this.memoEdit10.Size = new System.Drawing.Size(400, 45);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.simpleButton6;
            this.layoutControlItem45.Text = "";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Text = "حفظ";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.simpleButton7;
            this.layoutControlItem46.Text = "";
            // 
            // simpleButton7
            // 
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Text = "رجوع";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // layoutControl13
            // 
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup12;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem50, this.layoutControlItem51 });
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.simpleButton5;
            this.layoutControlItem50.Text = "";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Text = "تصدير JPG";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.simpleButton8;
            this.layoutControlItem51.Text = "";
            // 
            // simpleButton8
            // 
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Text = "تصدير XLS";
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
            // 
            // layoutControl14
            // 
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup13;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem54, this.layoutControlItem55, this.layoutControlItem56, this.layoutControlItem58, this.layoutControlItem59 });
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.textEdit13;
            this.layoutControlItem54.Text = "رابط نموذج الخطة";
            // 
            // textEdit13
            // 
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.ReadOnly = true;
            this.textEdit13.Text = "https://www.schoolplanner.example/weekly-plan-form";
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.simpleButton9;
            this.layoutControlItem55.Text = "";
            // 
            // simpleButton9
            // 
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Text = "نسخ الرابط";
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.textEdit14;
            this.layoutControlItem56.Text = "رابط النموذج الخاص";
            // 
            // textEdit14
            // 
            this.textEdit14.Name = "textEdit14";
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.simpleButton11;
            this.layoutControlItem58.Text = "";
            // 
            // simpleButton11
            // 
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Text = "نسخ الرابط";
            this.simpleButton11.Click += new System.EventHandler(this.simpleButton11_Click);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.simpleButton10;
            this.layoutControlItem59.Text = "";
            // 
            // simpleButton10
            // 
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Text = "حفظ الرابط";
            this.simpleButton10.Click += new System.EventHandler(this.simpleButton10_Click);
            // 
            // layoutControl15
            // 
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.Root = this.layoutControlGroup14;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem61 });
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.simpleButton12;
            this.layoutControlItem61.Text = "";
            // 
            // simpleButton12
            // 
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Text = "دليل الاستخدام";
            this.simpleButton12.Click += new System.EventHandler(this.simpleButton12_Click);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1200, 750);
            this.Controls.Add(this.navigationFrame1);
            this.Controls.Add(this.accordionControl1);
            this.Name = "Form1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "خطة التعلم الأسبوعية";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResumeLayout(false);
        }
    }
}
