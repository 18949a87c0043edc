/*
 * Handles the form's buttons and menu items for a weekly plan. An Excel sheet is read into one
 * DataTable that both grids share, the filter combo boxes are filled from its week, class, section
 * and subject headers, and per-row notes are edited on a separate page. The button edit on
 * gridView2 copies columns 10 to 19 of the focused row into ten memo editors, and
 * simpleButton6_Click writes them back to the same columns, so the two must keep the same index
 * mapping. Print preview and the PDF, JPG and XLS exports first pass the same gate: week, class
 * and section must each name one value, and FindDuplicateSubjects must find no repeated key. Each
 * then builds a new report through FillReport from gridView2's visible columns and the header
 * fields, and the exports share one folder held in saveFolderPath.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace WeeklyPlan
{
    public partial class Form1 : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// Loads the notes of the focused gridView2 row into the editor page. Columns are addressed
        /// by position in gridView2.Columns, which also counts the columns hidden at import, so
        /// index 10 is the eleventh entry whatever is shown. A null cell gives null Text through
        /// the ?. operator.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int selectedRowHandle = gridView2.FocusedRowHandle;
            // A negative handle means no data row is focused, for example in an empty grid or on a
            // group row, and then the click does nothing.
            if (selectedRowHandle >= 0)
            {
                int columnCount = gridView2.Columns.Count;

                // Columns[10] to Columns[19] feed memoEdit1 to memoEdit10 in order, and each guard
                // needs index + 1 columns. With 13 columns only memoEdit1 to memoEdit3 are set,
                // and the other editors keep whatever text they already had.
                if (columnCount > 10)
                {
                    memoEdit1.Text = gridView2.GetRowCellValue(selectedRowHandle, gridView2.Columns[10])?.ToString();
                }
                if (columnCount > 11)
                {
                    memoEdit2.Text = gridView2.GetRowCellValue(selectedRowHandle, gridView2.Columns[11])?.ToString();
                }
                if (columnCount > 12)
                {
                    memoEdit3.Text = gridView2.GetRowCellValue(selectedRowHandle, gridView2.Columns[12])?.ToString();
                }
                if (columnCount > 13)
                {
                    memoEdit4.Text = gridView2.GetRowCellValue(selectedRowHandle, gridView2.Columns[13])?.ToString();
                }
                if (columnCount > 14)
                {
                    memoEdit5.Text = gridView2.GetRowCellValue(selectedRowHandle, gridView2.Columns[14])?.ToString();
                }
                if (columnCount > 15)
                {
                    memoEdit6.Text = gridView2.GetRowCellValue(selectedRowHandle, gridView2.Columns[15])?.ToString();
                }
                if (columnCount > 16)
                {
                    memoEdit7.Text = gridView2.GetRowCellValue(selectedRowHandle, gridView2.Columns[16])?.ToString();
                }
                if (columnCount > 17)
                {
                    memoEdit8.Text = gridView2.GetRowCellValue(selectedRowHandle, gridView2.Columns[17])?.ToString();
                }
                if (columnCount > 18)
                {
                    memoEdit9.Text = gridView2.GetRowCellValue(selectedRowHandle, gridView2.Columns[18])?.ToString();
                }
                if (columnCount > 19)
                {
                    memoEdit10.Text = gridView2.GetRowCellValue(selectedRowHandle, gridView2.Columns[19])?.ToString();
                }

                // The page switch comes after the copies, so the editor page opens already filled.
                // simpleButton6_Click saves and simpleButton7_Click leaves without saving, and
                // both return to navigationPage2.
                navigationFrame1.SelectedPage = navigationPage6;
            }

        }

        /// <summary>
        /// Exports the plan currently shown as a PDF once the shared checks pass. ExportReportToPdf
        /// then picks the folder and builds the file name.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {


            // "الكل" is the all-items entry in the filter boxes. An export covers exactly one
            // week, grade and class, so each box must hold a specific value. A null selection,
            // as before any import, counts as "الكل" and is stopped too.
            bool isDefaultComboBoxWeek = (comboBoxWeek.SelectedItem?.ToString() ?? "الكل") == "الكل";
            bool isDefaultComboBoxClass = (comboBoxClass.SelectedItem?.ToString() ?? "الكل") == "الكل";
            bool isDefaultComboBoxSection = (comboBoxSection.SelectedItem?.ToString() ?? "الكل") == "الكل";

            // The boxes are checked in the order week, class, section. Only the first one left on
            // the all-items entry is reported before returning.
            if (isDefaultComboBoxWeek)
            {

                XtraMessageBox.Show("يرجى تحديد الأسبوع");
                return;
            }


            if (isDefaultComboBoxClass)
            {

                XtraMessageBox.Show("يرجى تحديد الصف");
                return;
            }


            if (isDefaultComboBoxSection)
            {

                XtraMessageBox.Show("يرجى تحديد الفصل");
                return;
            }

            // FindDuplicateSubjects refills duplicateSubjects on every call, so the count reflects
            // only the current rows of gridView1.
            FindDuplicateSubjects();
            if (duplicateSubjects.Count != 0)
            {
                XtraMessageBox.Show("يرجى حذف المادة المكرره قبل التصدير " + "المواد المكرره هي : " + string.Join(", ", duplicateSubjects));
                return;
            }

            // SelectedItem is read again here. The checks above leave it non-null.
            ExportReportToPdf(comboBoxWeek.SelectedItem.ToString(), comboBoxClass.SelectedItem.ToString(), comboBoxSection.SelectedItem.ToString());

        }

        /// <summary>
        /// Stores the header fields in the application settings. FillReport reads the same text
        /// boxes and combo boxes directly, so a report shows what is typed even if this button was
        /// never pressed. comboBoxYear and comboBoxTerm need a selected item here, since
        /// SelectedItem is dereferenced without a check.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.EduAdmin = textEdit1.Text;
            Properties.Settings.Default.SchoolName = textEdit2.Text;
            Properties.Settings.Default.YearCurrent = comboBoxYear.SelectedItem.ToString();
            Properties.Settings.Default.LevelYear = comboBoxTerm.SelectedItem.ToString();
            Properties.Settings.Default.Emp1 = textEdit3.Text;
            Properties.Settings.Default.Emp1Name = textEdit4.Text;
            Properties.Settings.Default.Emp2 = textEdit5.Text;
            Properties.Settings.Default.Emp2Name = textEdit6.Text;
            Properties.Settings.Default.Save(); // حفظ البيانات

            XtraMessageBox.Show("تم حفظ البيانات بنجاح!");



        }


        /// <summary>
        /// This accordion element, like the others and the plain navigation buttons below, only
        /// changes the page shown in navigationFrame1. No data is read or written.
        /// </summary>
        private void accordionControlElement2_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = navigationPage2;
        }

        private void accordionControlElement4_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = navigationPage1;
        }

        /// <summary>
        /// Imports an Excel sheet. ReadExcelFile returns null to signal a read failure, and the
        /// table is accepted only if it has the four key headers. On either failure the grids keep
        /// their previous data source.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            using (var openFileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                openFileDialog.Filter = "Excel Files|*.xls;*.xlsx";

                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string filePath = openFileDialog.FileName;
                    DataTable dataTable = ReadExcelFile(filePath);

                    if (dataTable != null)
                    {
                        // Only the presence of the four headers is checked, not their position.
                        // FindDuplicateSubjects reads the key by position from columns 0 to 3 of
                        // gridView1.
                        if (dataTable.Columns.Contains("الأسبوع") && dataTable.Columns.Contains("الصف") && dataTable.Columns.Contains("الفصل") && dataTable.Columns.Contains("المادة"))
                        {
                            if (gridControl1 != null && gridControl2 != null)
                            {
                                // Both grids get the same DataTable instance, so a note written
                                // through gridView2 is also seen by gridView1 and by
                                // FindDuplicateSubjects.
                                gridControl1.DataSource = dataTable;
                                gridControl2.DataSource = dataTable;

                                if (gridView2 != null)
                                {
                                    // Hides up to the first six columns of gridView2, and Math.Min
                                    // keeps a narrower table from indexing past Columns.Count.
                                    // FillReport copies only visible columns, so these are left
                                    // out of the report table, and its positional bindings count
                                    // from the first column still visible.
                                    int columnCountToDisplay = Math.Min(6, gridView2.Columns.Count);
                                    for (int i = 0; i < columnCountToDisplay; i++)
                                    {
                                        gridView2.Columns[i].Visible = false;
                                    }

                                    gridControl1.RefreshDataSource();
                                    gridControl2.RefreshDataSource();
                                }

                                if (comboBoxWeek != null && comboBoxClass != null && comboBoxSection != null && comboBoxSubject != null)
                                {
                                    // The boxes are filled by header name, not by position,
                                    // matching the header check above.
                                    PopulateComboBoxWithColumnValues(comboBoxWeek, "الأسبوع");
                                    PopulateComboBoxWithColumnValues(comboBoxClass, "الصف");
                                    PopulateComboBoxWithColumnValues(comboBoxSection, "الفصل");
                                    PopulateComboBoxWithColumnValues(comboBoxSubject, "المادة");
                                }
                                else
                                {
                                    XtraMessageBox.Show("أحد أو جميع الـ ComboBox غير موجودة أو لم يتم تهيئتها بشكل صحيح.", "خطأ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("gridControl1 أو gridControl2 غير موجودة أو لم يتم تهيئتها بشكل صحيح.", "خطأ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("تنسيق الملف لا يحقق متطلبات الملف المطلوب، يجب أن يحتوي على الأعمدة بالترتيب التالي: الأسبوع - الصف - الفصل - المادة", "خطأ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("حدث خطأ أثناء قراءة ملف Excel. يرجى التحقق من الملف والمحاولة مرة أخرى.", "خطأ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }

                    // Runs for every chosen file, including one that failed to load. In that case
                    // gridView1 shows whatever source it already had.
                    gridView1.RefreshData();

                }



            }


            // إعادة إضافة أحداث `SelectedIndexChanged`
            comboBoxWeek.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // These four subscriptions are made on every click of the import button, after the
            // dialog closes, whether or not a file was chosen. Because they come after the boxes
            // are filled, the filling above is not seen through them.
            comboBoxClass.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxSection.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxSubject.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
        }

        /// <summary>
        /// Opens a print preview of the plan after the same week, class, section and duplicate
        /// checks as the exports. Only the wording of the duplicate message differs.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            bool isDefaultComboBoxWeek = (comboBoxWeek.SelectedItem?.ToString() ?? "الكل") == "الكل";
            bool isDefaultComboBoxClass = (comboBoxClass.SelectedItem?.ToString() ?? "الكل") == "الكل";
            bool isDefaultComboBoxSection = (comboBoxSection.SelectedItem?.ToString() ?? "الكل") == "الكل";

            if (isDefaultComboBoxWeek)
            {

                XtraMessageBox.Show("يرجى تحديد الأسبوع");
                return;
            }


            if (isDefaultComboBoxClass)
            {

                XtraMessageBox.Show("يرجى تحديد الصف");
                return;
            }


            if (isDefaultComboBoxSection)
            {

                XtraMessageBox.Show("يرجى تحديد الفصل");
                return;
            }

            // The check runs just before previewing, so rows edited or added since any earlier
            // check are included.
            FindDuplicateSubjects();
            if (duplicateSubjects.Count != 0)
            {
                XtraMessageBox.Show("يرجى حذف المادة المكرره قبل المعاينة " + "المواد المكرره هي : " + string.Join(", ", duplicateSubjects));
                return;
            }

            PrintReport();
        }

        /// <summary>
        /// Rebuilds duplicateSubjects from gridView1. Each row's key is columns 0 to 3 joined with
        /// "-". A row with any null key cell is skipped as a candidate.
        /// </summary>
        private void FindDuplicateSubjects()
        {
            // Compares every pair of rows, so n rows cost n(n-1)/2 key comparisons, each reading
            // four cells through the view. Example: rows with keys K, L, K, K match at row 2
            // against row 0, and at row 3 against rows 0 and 2, so the subject of K is added three
            // times.
            var gridView = gridView1;

            duplicateSubjects.Clear();



            // Row handles 0 to RowCount - 1 follow gridView1's current order and filtering, so
            // only rows the view presents are checked.
            for (int i = 0; i < gridView.RowCount; i++)
            {

                string weekValueI = gridView.GetRowCellValue(i, gridView.Columns[0])?.ToString();
                string classValueI = gridView.GetRowCellValue(i, gridView.Columns[1])?.ToString();
                string sectionValueI = gridView.GetRowCellValue(i, gridView.Columns[2])?.ToString();

                string subjectValueI = gridView.GetRowCellValue(i, gridView.Columns[3])?.ToString();

                // Example key: week W1, class 5, section A and subject Math give W1-5-A-Math.
                if (weekValueI != null && classValueI != null && sectionValueI != null && subjectValueI != null)
                {
                    // التحقق من التكرار

                    // تكوين السلسلة المشتركة من قيم الخلايا الأربعة 
                    string combinedValueI = weekValueI + "-" + classValueI + "-" + sectionValueI + "-" + subjectValueI;

                    // Each row is compared only with earlier rows, so the first occurrence is
                    // never reported. The set keeps each subject once, however many copies there
                    // are.
                    for (int j = 0; j < i; j++)
                    {
                        // الحصول على قيمة الخلية الحالية
                        string weekValueJ = gridView.GetRowCellValue(j, gridView.Columns[0])?.ToString();
                        string classValueJ = gridView.GetRowCellValue(j, gridView.Columns[1])?.ToString();
                        string sectionValueJ = gridView.GetRowCellValue(j, gridView.Columns[2])?.ToString();

                        string subjectValueJ = gridView.GetRowCellValue(j, gridView.Columns[3])?.ToString();

                        // Earlier rows are not null-checked here. A null cell adds nothing between
                        // the dashes, so a missing section gives W1-5--Math.
                        string combinedValueJ = weekValueJ + "-" + classValueJ + "-" + sectionValueJ + "-" + subjectValueJ;
                        // التحقق من وجود الصف في القائمة
                        if (combinedValueI == combinedValueJ)
                        {
                            // Only the subject text is recorded, not the row index. The message
                            // lists subject names.
                            duplicateSubjects.Add(subjectValueI);

                        }

                    }

                }
            }


        }

        private void accordionControlElement5_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = navigationPage4;
        }

        /// <summary>
        /// Builds a new XtraReport1 for the current gridView2 content. A fresh DataTable takes the
        /// visible columns in their shown order and with their types, then rows are copied by field
        /// name. Report fields are bound by position in that table: index 0 feeds the week heading,
        /// 1 and 2 the class and section headings, and 3 to 13 the eleven table cells. At least 14
        /// visible columns are needed, or the Columns index throws, and the named controls must
        /// exist in the report layout.
        /// </summary>
        private XtraReport1 FillReport()
        {
            DataTable reportTable = new DataTable();

            // إضافة الأعمدة من GridView إلى DataTable
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView2.VisibleColumns)
            {
                reportTable.Columns.Add(column.FieldName, column.ColumnType);
            }

            // إضافة الصفوف من GridView إلى DataTable
            for (int rowHandle = 0; rowHandle < gridView2.RowCount; rowHandle++)
            {
                DataRow row = reportTable.NewRow();
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView2.VisibleColumns)
                {
                    // Values are read through the view, so gridView2's sorting and filtering
                    // decide which rows reach the report and in what order.
                    row[column.FieldName] = gridView2.GetRowCellValue(rowHandle, column.FieldName);
                }
                reportTable.Rows.Add(row);
            }


            // إنشاء التقرير وربطه بالبيانات
            var rep = new XtraReport1();
            rep.DataSource = reportTable;


            // ربط البيانات بالعناصر داخل التقرير
            var xrLabel18 = rep.FindControl("xrLabel18", true) as XRLabel;
            var xrLabel19 = rep.FindControl("xrLabel19", true) as XRLabel;
            var xrLabel20 = rep.FindControl("xrLabel20", true) as XRLabel;

            // A null data source binds to the report's own DataSource. The column value replaces
            // {0} in the format string.
            xrLabel18.DataBindings.Add("Text", null, reportTable.Columns[0].ColumnName, "الخطة الأسبوعية للأسبوع: {0}");
            xrLabel19.DataBindings.Add("Text", null, reportTable.Columns[1].ColumnName, "الصف : {0}");
            xrLabel20.DataBindings.Add("Text", null, reportTable.Columns[2].ColumnName, "الفصل : {0}");



            // The cells are not in name order: xrTableCell7, 8, 14, 9, 15 and so on take columns 3
            // to 13. Keep this mapping as listed when the layout changes.
            rep.FindControl("xrTableCell7", true).DataBindings.Add("Text", null, reportTable.Columns[3].ColumnName);
            rep.FindControl("xrTableCell8", true).DataBindings.Add("Text", null, reportTable.Columns[4].ColumnName);
            rep.FindControl("xrTableCell14", true).DataBindings.Add("Text", null, reportTable.Columns[5].ColumnName);
            rep.FindControl("xrTableCell9", true).DataBindings.Add("Text", null, reportTable.Columns[6].ColumnName);
            rep.FindControl("xrTableCell15", true).DataBindings.Add("Text", null, reportTable.Columns[7].ColumnName);
            rep.FindControl("xrTableCell10", true).DataBindings.Add("Text", null, reportTable.Columns[8].ColumnName);
            rep.FindControl("xrTableCell16", true).DataBindings.Add("Text", null, reportTable.Columns[9].ColumnName);
            rep.FindControl("xrTableCell11", true).DataBindings.Add("Text", null, reportTable.Columns[10].ColumnName);
            rep.FindControl("xrTableCell17", true).DataBindings.Add("Text", null, reportTable.Columns[11].ColumnName);
            rep.FindControl("xrTableCell12", true).DataBindings.Add("Text", null, reportTable.Columns[12].ColumnName);
            rep.FindControl("xrTableCell18", true).DataBindings.Add("Text", null, reportTable.Columns[13].ColumnName);

            // Header texts are set as plain text, not bound, so they do not vary with the data
            // rows.
            rep.FindControl("xrLabel4", true).Text = textEdit1.Text;
            rep.FindControl("xrLabel6", true).Text = textEdit2.Text;

            // The term and year boxes need a selected item, as in simpleButton2_Click.
            rep.FindControl("xrLabel5", true).Text = comboBoxTerm.SelectedItem.ToString();
            rep.FindControl("xrLabel7", true).Text = comboBoxYear.SelectedItem.ToString();

            rep.FindControl("xrLabel9", true).Text = textEdit3.Text;
            rep.FindControl("xrLabel10", true).Text = textEdit4.Text;
            rep.FindControl("xrLabel11", true).Text = textEdit5.Text;
            rep.FindControl("xrLabel12", true).Text = textEdit6.Text;
            return rep;
        }

        /// <summary>
        /// Folder shared by the PDF, JPG and XLS exports. Empty means none has been chosen yet, and
        /// once set it is reused for the rest of the session with no further prompt. A cancelled
        /// folder dialog leaves it empty, and the export then ends with no file and no message.
        /// </summary>
        string saveFolderPath = string.Empty; // لتخزين مسار مجلد الحفظ

        /// <summary>
        /// Derives the file name from the three selections and writes the PDF into saveFolderPath.
        /// Example: week W3 بتاريخ A/B loses its slash to become W3 بتاريخ AB, the term is found at
        /// index 3, and the cut leaves W3 with a trailing space. For class 5 and section A, the
        /// name then ends in W3 -5-A.pdf after the fixed prefix.
        /// </summary>
        private void ExportReportToPdf(string week, string class1, string section)
        {

            // Slashes are removed because they would act as folder separators once the name is
            // joined to the folder path.
            string result = week.Replace("/", "");
            string searchTerm = "بتاريخ";

            // البحث عن المصطلح في النص
            int index = result.IndexOf(searchTerm);

            // When the term is absent, the whole week text is kept.
            if (index != -1)
            {
                // اقتصاص السلسلة لإزالة المصطلح وما بعده
                result = result.Substring(0, index);
            }


            string filename = $"خطة التعلم للأسبوع {result}-{class1}-{section}.pdf";

            if (string.IsNullOrEmpty(saveFolderPath))
            {
                using (var folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog())
                {
                    folderBrowserDialog.Description = "حدد مجلد حفظ التقارير";
                    if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        saveFolderPath = folderBrowserDialog.SelectedPath;
                    }

                }
            }

            if (!string.IsNullOrEmpty(saveFolderPath))
            {
                string filePath = Path.Combine(saveFolderPath, filename);
                // A new report is built for each export, so edits made since the last export are
                // included.
                XtraReport rep = FillReport();
                rep.ExportToPdf(filePath);

                XtraMessageBox.Show("تم تصدير الملف بنجاح .");

            }
        }


        /// <summary>
        /// Follows the same naming and folder steps as ExportReportToPdf, ending in an image export
        /// to a .jpg path.
        /// </summary>
        private void ExportReportToJPG(string week, string class1, string section)
        {

            string result = week.Replace("/", "");
            string searchTerm = "بتاريخ";

            // البحث عن المصطلح في النص
            int index = result.IndexOf(searchTerm);

            if (index != -1)
            {
                // اقتصاص السلسلة لإزالة المصطلح وما بعده
                result = result.Substring(0, index);
            }

            string filename = $"خطة التعلم للأسبوع {result}-{class1}-{section}.jpg";

            if (string.IsNullOrEmpty(saveFolderPath))
            {
                using (var folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog())
                {
                    folderBrowserDialog.Description = "حدد مجلد حفظ التقارير";
                    if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        saveFolderPath = folderBrowserDialog.SelectedPath;
                    }

                }
            }

            if (!string.IsNullOrEmpty(saveFolderPath))
            {
                string filePath = Path.Combine(saveFolderPath, filename);
                XtraReport rep = FillReport();
                rep.ExportToImage(filePath);

                XtraMessageBox.Show("تم تصدير الملف بنجاح .");

            }
        }


        /// <summary>
        /// Follows the same naming and folder steps as ExportReportToPdf, with an asynchronous XLS
        /// export. Being async void, it runs synchronously up to the await, including the folder
        /// dialog, then returns to simpleButton8_Click while the export continues. An exception
        /// after the await is raised on the UI context, not to the caller.
        /// </summary>
        private async void ExportReportToXLS(string week, string class1, string section)
        {

            string result = week.Replace("/", "");
            string searchTerm = "بتاريخ";

            // البحث عن المصطلح في النص
            int index = result.IndexOf(searchTerm);

            if (index != -1)
            {
                // اقتصاص السلسلة لإزالة المصطلح وما بعده
                result = result.Substring(0, index);
            }

            string filename = $"خطة التعلم للأسبوع {result}-{class1}-{section}.xls";

            if (string.IsNullOrEmpty(saveFolderPath))
            {
                using (var folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog())
                {
                    folderBrowserDialog.Description = "حدد مجلد حفظ التقارير";
                    if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        saveFolderPath = folderBrowserDialog.SelectedPath;
                    }

                }
            }

            if (!string.IsNullOrEmpty(saveFolderPath))
            {
                string filePath = Path.Combine(saveFolderPath, filename);
                XtraReport rep = FillReport();
                // The success message is shown once the export has finished.
                await rep.ExportToXlsAsync(filePath);

                XtraMessageBox.Show("تم تصدير الملف بنجاح .");

            }
        }


        /// <summary>
        /// Builds a fresh report and opens it in a preview window.
        /// </summary>
        private void PrintReport()
        {
            XtraReport rep = FillReport();
            ReportPrintTool printTool = new ReportPrintTool(rep, false);
            printTool.ShowPreview();

        }

        private void accordionControlElement7_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = navigationPage5;
        }

        /// <summary>
        /// Writes the ten memo editors back into columns 10 to 19 of the row focused now, mirroring
        /// repositoryItemButtonEdit2_ButtonClick. If focus moved after the editors were filled, the
        /// text goes to the newly focused row. Columns past the count are skipped, so with 13
        /// columns only the first three editors are saved.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {


            int selectedRowHandle = gridView2.FocusedRowHandle;



            if (selectedRowHandle >= 0) // تأكد من أن الصف المحدد صالح
            {



                int columnCount = gridView2.Columns.Count;

                if (columnCount > 10)
                {
                    gridView2.SetRowCellValue(selectedRowHandle, gridView2.Columns[10], memoEdit1.Text);
                }
                if (columnCount > 11)
                {
                    gridView2.SetRowCellValue(selectedRowHandle, gridView2.Columns[11], memoEdit2.Text);
                }
                if (columnCount > 12)
                {
                    gridView2.SetRowCellValue(selectedRowHandle, gridView2.Columns[12], memoEdit3.Text);
                }
                if (columnCount > 13)
                {
                    gridView2.SetRowCellValue(selectedRowHandle, gridView2.Columns[13], memoEdit4.Text);
                }
                if (columnCount > 14)
                {
                    gridView2.SetRowCellValue(selectedRowHandle, gridView2.Columns[14], memoEdit5.Text);
                }
                if (columnCount > 15)
                {
                    gridView2.SetRowCellValue(selectedRowHandle, gridView2.Columns[15], memoEdit6.Text);
                }
                if (columnCount > 16)
                {
                    gridView2.SetRowCellValue(selectedRowHandle, gridView2.Columns[16], memoEdit7.Text);
                }
                if (columnCount > 17)
                {
                    gridView2.SetRowCellValue(selectedRowHandle, gridView2.Columns[17], memoEdit8.Text);
                }
                if (columnCount > 18)
                {
                    gridView2.SetRowCellValue(selectedRowHandle, gridView2.Columns[18], memoEdit9.Text);
                }
                if (columnCount > 19)
                {
                    gridView2.SetRowCellValue(selectedRowHandle, gridView2.Columns[19], memoEdit10.Text);
                }




                // The success message is shown whenever the row handle is valid, even when no
                // column index was in range and nothing was written.
                XtraMessageBox.Show("تم الحفظ بنجاح");

                navigationFrame1.SelectedPage = navigationPage2;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("يرجى تحديد صف صالح للتحديث.");
            }

        }

        /// <summary>
        /// Leaves the editor page without writing. The memo texts stay in the editors until another
        /// row is opened.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = navigationPage2;
        }

        private void accordionControlElement6_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = navigationPage7;

        }

        /// <summary>
        /// XLS export behind the same checks as simpleButton1_Click. ExportReportToXLS is not
        /// awaited, so this handler returns once the export reaches its await.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {

            bool isDefaultComboBoxWeek = (comboBoxWeek.SelectedItem?.ToString() ?? "الكل") == "الكل";
            bool isDefaultComboBoxClass = (comboBoxClass.SelectedItem?.ToString() ?? "الكل") == "الكل";
            bool isDefaultComboBoxSection = (comboBoxSection.SelectedItem?.ToString() ?? "الكل") == "الكل";

            if (isDefaultComboBoxWeek)
            {

                XtraMessageBox.Show("يرجى تحديد الأسبوع");
                return;
            }


            if (isDefaultComboBoxClass)
            {

                XtraMessageBox.Show("يرجى تحديد الصف");
                return;
            }


            if (isDefaultComboBoxSection)
            {

                XtraMessageBox.Show("يرجى تحديد الفصل");
                return;
            }

            FindDuplicateSubjects();
            if (duplicateSubjects.Count != 0)
            {
                XtraMessageBox.Show("يرجى حذف المادة المكرره قبل التصدير " + "المواد المكرره هي : " + string.Join(", ", duplicateSubjects));
                return;
            }

            ExportReportToXLS(comboBoxWeek.SelectedItem.ToString(), comboBoxClass.SelectedItem.ToString(), comboBoxSection.SelectedItem.ToString());
        }

        /// <summary>
        /// JPG export behind the same three selection checks and the duplicate check.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            bool isDefaultComboBoxWeek = (comboBoxWeek.SelectedItem?.ToString() ?? "الكل") == "الكل";
            bool isDefaultComboBoxClass = (comboBoxClass.SelectedItem?.ToString() ?? "الكل") == "الكل";
            bool isDefaultComboBoxSection = (comboBoxSection.SelectedItem?.ToString() ?? "الكل") == "الكل";

            if (isDefaultComboBoxWeek)
            {

                XtraMessageBox.Show("يرجى تحديد الأسبوع");
                return;
            }


            if (isDefaultComboBoxClass)
            {

                XtraMessageBox.Show("يرجى تحديد الصف");
                return;
            }


            if (isDefaultComboBoxSection)
            {

                XtraMessageBox.Show("يرجى تحديد الفصل");
                return;
            }

            FindDuplicateSubjects();
            if (duplicateSubjects.Count != 0)
            {
                XtraMessageBox.Show("يرجى حذف المادة المكرره قبل التصدير " + "المواد المكرره هي : " + string.Join(", ", duplicateSubjects));
                return;
            }

            ExportReportToJPG(comboBoxWeek.SelectedItem.ToString(), comboBoxClass.SelectedItem.ToString(), comboBoxSection.SelectedItem.ToString());
        }




        /// <summary>
        /// The empty check matters because Clipboard.SetText throws on a null or empty string.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            // التأكد من أن مربع النص يحتوي على نص
            if (!string.IsNullOrEmpty(textEdit13.Text))
            {
                // نسخ النص إلى الحافظة
                Clipboard.SetText(textEdit13.Text);
                System.Windows.Forms.MessageBox.Show("تم نسخ الرابط");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("مربع النص فارغ.");
            }
        }

        private void accordionControlElement7_Click_1(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = navigationPage8;
        }

        /// <summary>
        /// Does the same copy as simpleButton9_Click, for textEdit14, whose text
        /// simpleButton10_Click saves as formlink.
        /// </summary>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            // التأكد من أن مربع النص يحتوي على نص
            if (!string.IsNullOrEmpty(textEdit14.Text))
            {
                // نسخ النص إلى الحافظة
                Clipboard.SetText(textEdit14.Text);
                System.Windows.Forms.MessageBox.Show("تم نسخ الرابط");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("مربع النص فارغ.");
            }
        }

        /// <summary>
        /// Persists textEdit14 as it is, with no check, so an empty text is saved too.
        /// </summary>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.formlink = textEdit14.Text;
            Properties.Settings.Default.Save(); // حفظ البيانات

            System.Windows.Forms.MessageBox.Show("تم الحفظ بنجاح");
        }

        private void accordionControlElement8_Click(object sender, EventArgs e)
        {
            // Ends the message loops of the application, closing all its forms.
            System.Windows.Forms.Application.Exit();
        }

        private void simpleButton12_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = navigationPage3;

        }

        private void hyperlinkLabelControl1_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            // UseShellExecute makes the shell open the address with its default handler. Without
            // it, Process.Start would try to run the address as a program file.
            Process.Start(new ProcessStartInfo
            {
                FileName = "https://www.schoolplanner.example",
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Disposes components only when disposing is true, that is from an explicit Dispose and
        /// not during finalization, then calls the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
