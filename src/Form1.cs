using ClosedXML.Excel;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WeeklyPlan
{
    public partial class Form1 : FluentDesignForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager fluentFormDefaultManager1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement4;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement5;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxClass;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSubject;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxWeek;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxYear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxTerm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage3;
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement6;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.TextEdit textEdit81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage5;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage6;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.MemoEdit memoEdit6;
        private DevExpress.XtraEditors.MemoEdit memoEdit5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.MemoEdit memoEdit7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.MemoEdit memoEdit10;
        private DevExpress.XtraEditors.MemoEdit memoEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.MemoEdit memoEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage7;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraEditors.HtmlContentControl htmlContentControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement7;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage8;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage9;
        private DevExpress.XtraLayout.LayoutControl layoutControl15;
        private DevExpress.XtraEditors.Controls.ImageSlider imageSlider1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement8;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private HashSet<string> duplicateSubjects = new HashSet<string>();
        public Form1()
        {
            InitializeComponent();
            // The form always opens on navigationPage1, whichever page was selected in the
            // designer.
            navigationFrame1.SelectedPage = navigationPage1;

        }
        /// <summary>
        /// Fills one filter combo with the distinct values of a column, with "الكل" at index 0, and
        /// then resets the grid sort. Filters on both grids are cleared first because RowCount and
        /// GetRowCellValue only see rows the view currently shows. A filter left in place would
        /// shrink the list to the rows it lets through. Calling this therefore drops any filter the
        /// user had set.
        /// </summary>
        private void PopulateComboBoxWithColumnValues(ComboBoxEdit comboBox, string columnName)
        {
            // مسح جميع الفلاتر السابقة من الجدول
            gridView1.ActiveFilter.Clear();
            // The same filter is always applied to both grids, so both are cleared together to
            // keep them in step.
            gridView2.ActiveFilter.Clear();

            // إضافة "الكل" كخيار افتراضي
            var distinctValues = new List<string> { "الكل" };

            // قراءة القيم من الجدول
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                // i is a row handle in the view's current order, so the list keeps the order in
                // which values first appear in the grid. It is not sorted alphabetically.
                var value = gridView1.GetRowCellValue(i, columnName);
                if (value != null)
                {
                    var valueStr = value.ToString();
                    // Matching uses the exact string form of each value, so values differing only
                    // in spacing or letter case become separate entries.
                    if (!distinctValues.Contains(valueStr))
                    {
                        distinctValues.Add(valueStr);
                    }
                }
            }
            // تحديث ComboBox
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(distinctValues.ToArray());
            // Index 0 is "الكل", which comboBox_SelectedIndexChanged treats as no condition for
            // this column.
            comboBox.SelectedIndex = 0; // تحديد "الكل" كخيار افتراضي

            // إعداد الترتيب التصاعدي للأعمدة المطلوبة
            gridView1.Columns["الأسبوع"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView2.Columns["الأسبوع"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // Columns are looked up by field name, so each of these four must exist in both grids.
            // For a missing name the indexer yields null and setting SortOrder on it throws.
            gridView1.Columns["الصف"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView2.Columns["الصف"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView1.Columns["الفصل"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView2.Columns["الفصل"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView1.Columns["المادة"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView2.Columns["المادة"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// Rebuilds the whole filter from all four combos on every change, so the conditions always
        /// combine with AND no matter which combo fired. A combo that is null, empty or on "الكل"
        /// adds no condition. With none set, the joined string is empty, which removes the filter.
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedWeek = comboBoxWeek.SelectedItem?.ToString();
            string selectedClass = comboBoxClass.SelectedItem?.ToString();
            string selectedSection = comboBoxSection.SelectedItem?.ToString();
            string selectedSubject = comboBoxSubject.SelectedItem?.ToString();

            // بناء الفلتر بناءً على التصفيات المتعددة
            var filters = new List<string>();
            if (!string.IsNullOrEmpty(selectedWeek) && selectedWeek != "الكل")
            {
                // Single quotes are doubled so they stay inside the quoted criteria literal. A
                // value a'b becomes 'a''b' instead of ending the string early.
                filters.Add($"[الأسبوع] = '{selectedWeek.Replace("'", "''")}'");
            }
            if (!string.IsNullOrEmpty(selectedClass) && selectedClass != "الكل")
            {
                filters.Add($"[الصف] = '{selectedClass.Replace("'", "''")}'");
            }

            if (!string.IsNullOrEmpty(selectedSection) && selectedSection != "الكل")
            {
                filters.Add($"[الفصل] = '{selectedSection.Replace("'", "''")}'");
            }

            if (!string.IsNullOrEmpty(selectedSubject) && selectedSubject != "الكل")
            {
                filters.Add($"[المادة] = '{selectedSubject.Replace("'", "''")}'");
            }

            // تعيين الفلتر للجدول

            gridView1.ActiveFilterString = string.Join(" AND ", filters);

            // Both grids always get the same filter. For example, week 3 and class 2 selected with
            // the rest on "الكل" give "[الأسبوع] = '3' AND [الصف] = '2'".
            gridView2.ActiveFilterString = string.Join(" AND ", filters);

            // إعداد الترتيب التصاعدي للأعمدة المطلوبة
            gridView1.Columns["الأسبوع"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // The sort is reapplied after each filter change, using the same four columns in the
            // same order as PopulateComboBoxWithColumnValues.
            gridView2.Columns["الأسبوع"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView1.Columns["الصف"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView2.Columns["الصف"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView1.Columns["الفصل"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView2.Columns["الفصل"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView1.Columns["المادة"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView2.Columns["المادة"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

        }
        /// <summary>
        /// Reads the first worksheet into a DataTable whose first used row supplies the column
        /// names. It shows a message and returns null when the path is empty or missing, when the
        /// sheet has no used rows or cells, or when ClosedXML throws. Callers must check for null
        /// before binding.
        /// </summary>
        private DataTable ReadExcelFile(string filePath)
        {
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                XtraMessageBox.Show("مسار الملف غير صحيح أو الملف غير موجود.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            try
            {
                using (var workbook = new XLWorkbook(filePath))
                {
                    var worksheet = workbook.Worksheet(1); // قراءة أول صفحة
                    var dataTable = new DataTable();

                    // تحديد الخلايا المستخدمة
                    var firstRow = worksheet.FirstRowUsed();
                    var lastRow = worksheet.LastRowUsed();
                    if (firstRow == null || lastRow == null)
                    {
                        XtraMessageBox.Show("لم يتم العثور على صفوف مستخدمة في الورقة.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                    var firstCell = firstRow.FirstCellUsed();
                    var lastCell = worksheet.LastCellUsed();
                    if (firstCell == null || lastCell == null)
                    {
                        XtraMessageBox.Show("لم يتم العثور على خلايا مستخدمة في الورقة.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                    // The range runs from the first used cell of the first used row to the last
                    // used row and the last used column of the sheet. Columns to the left of the
                    // header's first cell are left out even when other rows use them. For example,
                    // a header in B1:E1 and a last row ending at D10 give B1:E10.
                    var range = worksheet.Range(firstCell.Address, lastCell.Address);
                    var columnNames = new HashSet<string>(); // لتخزين أسماء الأعمدة الفريدة

                    // قراءة العناوين (الصف الأول) وتجنب التكرار
                    foreach (var cell in range.FirstRow().Cells())
                    {
                        string columnName = cell.GetValue<string>() ?? "عمود غير مسمى";
                        string originalColumnName = columnName;
                        int suffix = 1;

                        // Repeated headers get a numeric suffix, so three "المادة" headers become
                        // "المادة", "المادة_1" and "المادة_2". Without this, DataTable.Columns.Add
                        // would throw on the second column with the same name.
                        while (columnNames.Contains(columnName)) // التحقق من التكرار
                        {
                            columnName = $"{originalColumnName}_{suffix++}";
                        }

                        columnNames.Add(columnName); // إضافة اسم العمود إلى الهاش
                        // Columns added by name alone get the default DataColumn type, string.
                        dataTable.Columns.Add(columnName); // إضافة العمود إلى الجدول
                    }

                    // قراءة البيانات من الصفوف (بدءاً من الصف الثاني)
                    foreach (var dataRow in range.Rows().Skip(1))
                    {
                        var newRow = dataTable.NewRow();
                        int colIndex = 0;
                        // colIndex depends on Cells() yielding one cell per range column, in
                        // order, for every data row. That way each value lands under the header
                        // taken from the same column.
                        foreach (var cell in dataRow.Cells())
                        {
                            if (cell.IsEmpty())
                            {
                                // Empty cells are stored as DBNull rather than an empty string, so
                                // they stay distinguishable from a cell that holds text.
                                newRow[colIndex++] = DBNull.Value;
                            }
                            else
                            {
                                newRow[colIndex++] = cell.Value;
                            }
                        }
                        dataTable.Rows.Add(newRow);
                    }

                    return dataTable;
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening or reading the workbook ends here, for example a file
                // held open elsewhere or one that is not a valid workbook. The message is shown
                // and null is returned.
                XtraMessageBox.Show($"حدث خطأ أثناء قراءة ملف Excel: {ex.Message}", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        /// <summary>
        /// Load runs before the form is first shown. It fills the version field and the help
        /// document, then restores the saved school and staff settings into the editors.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            hyperlinkLabelControl1.Text = "انقر هنا لزيارة المتجر";
            SplashScreen1 splashScreen = new SplashScreen1();
            textEdit10.Text = splashScreen.currentVersion;

            // The file name is relative, so it resolves against the process's current directory,
            // which is not necessarily the folder of the executable.
            pdfViewer1.LoadDocument("ReadMe.pdf");
            // تحميل البيانات المحفوظة في الإعدادات
            textEdit1.Text = Properties.Settings.Default.EduAdmin;
            textEdit2.Text = Properties.Settings.Default.SchoolName;
            comboBoxYear.SelectedItem = Properties.Settings.Default.YearCurrent;
            comboBoxTerm.SelectedItem = Properties.Settings.Default.LevelYear;
            textEdit3.Text = Properties.Settings.Default.Emp1;
            textEdit4.Text = Properties.Settings.Default.Emp1Name;
            textEdit5.Text = Properties.Settings.Default.Emp2;
            textEdit6.Text = Properties.Settings.Default.Emp2Name;
            textEdit14.Text = Properties.Settings.Default.formlink;
        }

        /// <summary>
        /// Shown fires once, after Load. The subscription and device fields are filled from the
        /// static ApiResponse members and DeviceInfoManager at that point.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            labelControl5.Text = "اشتراك مفعل وسينتهي الاشتراك بتاريخ : " + ApiResponse.EndDate;
            textEdit12.Text = ApiResponse.ActivationDuration + " يوم";
            textEdit11.Text = ApiResponse.StartDate;
            textEdit81.Text = ApiResponse.EndDate;
            textEdit9.Text = DeviceInfoManager.GetHardDiskSerialNumber();
            textEdit8.Text = ApiResponse.ActivationCode;
        }

        /// <summary>
        /// Application.Exit ends the message loop for every form. Closing this form therefore quits
        /// the program even while other forms are still open or hidden.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void accordionControlElement3_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = navigationPage9;
        }

        /// <summary>
        /// Deletes the focused row of gridView1 after confirmation. The handle is read before the
        /// dialog opens, so the row deleted is the one that was focused when the button was
        /// clicked. The four combos are then repopulated, which clears the active filter on both
        /// grids and sets every combo back to "الكل", so the full list shows again.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // الحصول على الصف الحالي بناءً على التركيز
            int focusedRowHandle = gridView1.FocusedRowHandle;

            // إظهار رسالة تأكيد قبل الحذف
            DialogResult result = MessageBox.Show("هل تريد حذف هذا الصف؟", "تأكيد الحذف", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                // حذف الصف الحالي
                gridView1.DeleteRow(focusedRowHandle);

                // تحديث البيانات في الـ ComboBox بعد الحذف
                PopulateComboBoxWithColumnValues(comboBoxWeek, "الأسبوع");
                PopulateComboBoxWithColumnValues(comboBoxClass, "الصف");
                PopulateComboBoxWithColumnValues(comboBoxSection, "الفصل");
                PopulateComboBoxWithColumnValues(comboBoxSubject, "المادة");
            }
        }
    }
}
