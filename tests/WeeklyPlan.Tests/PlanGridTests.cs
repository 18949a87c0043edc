/*
 * Checks the plan import, both grids and the filters of Form1. Each test writes a plan workbook
 * with Ui.WriteSheet from rows of four key values, sometimes edits it with ClosedXML through
 * EditedSheet, imports it with Ui.Import, then reads gridView1, gridView2, the filter combo boxes
 * or the note memos. Column and Items read values in the order the form shows them, so row order,
 * filtering and item order are all part of the assertions. Message boxes are answered with Answer,
 * and their texts are compared after Ui.Run returns.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace WeeklyPlan.Tests
{
    public class PlanGridTests
    {
        /// <summary>
        /// Rows are given out of order: after import the grids must show the three week 1 rows
        /// first, الأول before الثاني, and the week 2 row last, giving the subjects رياضيات, علوم,
        /// لغتي, علوم.
        /// </summary>
        private static readonly string[][] Plan =
        {
            new[] { "2", "الأول", "ب", "علوم" },
            new[] { "1", "الثاني", "أ", "لغتي" },
            new[] { "1", "الأول", "أ", "رياضيات" },
            new[] { "1", "الأول", "أ", "علوم" },
        };

        /// <summary>
        /// Reads one field for every row the view currently shows, in display order; a DBNull value
        /// comes out as an empty string.
        /// </summary>
        private static string[] Column(GridView view, string field) =>
            Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, field).ToString()).ToArray();

        private static object[] Items(Form1 form, string combo) => Ui.Get<ComboBoxEdit>(form, combo).Properties.Items.Cast<object>().ToArray();

        /// <summary>Writes a plan sheet with these keys, then changes it as the test needs.</summary>
        private static string EditedSheet(string[][] keys, Action<IXLWorksheet> edit)
        {
            // The workbook is saved in place, so the returned path is the same file that
            // Ui.WriteSheet made.
            string path = Ui.WriteSheet(keys);
            using (var workbook = new XLWorkbook(path))
            {
                edit(workbook.Worksheet(1));
                workbook.Save();
            }
            return path;
        }

        [Fact]
        public void ImportFillsBothGridsAndTheFilters()
        {
            Ui.Run(ui =>
            {
                var form = Ui.OpenForm1();
                // The last row's last note is empty; its column is still imported for all.
                Ui.Import(ui, form, EditedSheet(Plan, sheet => sheet.Cell(Plan.Length + 1, 20).Clear()));
                var gridView1 = Ui.Get<GridView>(form, "gridView1");
                var gridView2 = Ui.Get<GridView>(form, "gridView2");
                Assert.Equal(new[] { "رياضيات", "علوم", "لغتي", "علوم" }, Column(gridView1, "المادة"));
                Assert.Equal(Column(gridView1, "المادة"), Column(gridView2, "المادة"));
                // All 20 sheet columns reach gridView1, including column 20, whose last cell was
                // cleared; gridView2 starts with the four keys under names ending in _1, then درس
                // 1.
                Assert.Equal(20, gridView1.VisibleColumns.Count());
                Assert.Equal(new[] { "الأسبوع_1", "الصف_1", "الفصل_1", "المادة_1", "درس 1" }, gridView2.VisibleColumns.Take(5).Select(c => c.FieldName));
                // Each filter lists الكل first and then each value once: weeks 2 and 1, and three
                // subjects, although علوم is in two rows.
                Assert.Equal(new object[] { "الكل", "2", "1" }, Items(form, "comboBoxWeek"));
                Assert.Equal(new object[] { "الكل", "رياضيات", "علوم", "لغتي" }, Items(form, "comboBoxSubject"));
                Assert.Equal("الكل", Ui.Get<ComboBoxEdit>(form, "comboBoxClass").SelectedItem);
            });
        }

        [Fact]
        public void ImportErrorsShowTheirMessageAndBindNothing()
        {
            // Three unusable files: a sheet with only three headers, a sheet with no used rows,
            // and plain text under an .xlsx name.
            string badHeaders = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var workbook = new XLWorkbook())
            {
                workbook.AddWorksheet("الخطة").Cell(1, 1).InsertData(new[] { new[] { "الأسبوع", "الصف", "المادة" }, new[] { "1", "الأول", "علوم" } });
                workbook.SaveAs(badHeaders);
            }
            string empty = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var workbook = new XLWorkbook())
            {
                workbook.AddWorksheet("الخطة");
                workbook.SaveAs(empty);
            }
            string notAWorkbook = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            File.WriteAllText(notAWorkbook, "not a workbook");

            var ui = Ui.Run(run =>
            {
                var form = Ui.OpenForm1();
                foreach (var path in new[] { badHeaders, empty, notAWorkbook })
                {
                    Ui.Import(run, form, path);
                    // After every failed import nothing is bound to gridControl1, and the week
                    // filter stays empty.
                    Assert.Null(Ui.Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource);
                    Assert.Equal(0, Items(form, "comboBoxWeek").Length);
                }
            });
            const string ReadFailed = "حدث خطأ أثناء قراءة ملف Excel. يرجى التحقق من الملف والمحاولة مرة أخرى.";
            // Five messages for three files: the header check gives one, while the empty sheet and
            // the non-workbook each give their own message followed by ReadFailed.
            Assert.Equal(5, ui.Messages.Count);
            Assert.StartsWith("تنسيق الملف لا يحقق متطلبات الملف المطلوب", ui.Messages[0]);
            Assert.Equal(new[] { "لم يتم العثور على صفوف مستخدمة في الورقة.", ReadFailed }, ui.Messages.Skip(1).Take(2));
            Assert.StartsWith("حدث خطأ أثناء قراءة ملف Excel: ", ui.Messages[3]);
            Assert.Equal(ReadFailed, ui.Messages[4]);
        }

        [Fact]
        public void EmptyCellsAndRepeatedHeadersAreKept()
        {
            Ui.Run(ui =>
            {
                var form = Ui.OpenForm1();
                Ui.Import(ui, form, EditedSheet(new[] { new[] { "1", "الأول", "أ", "علوم" } }, sheet =>
                {
                    // Row 2 is the only data row: its column 12, واجب 1, is emptied, and a second
                    // المادة header is added in column 21.
                    sheet.Cell(2, 12).Clear();
                    sheet.Cell(1, 21).Value = "المادة";
                    sheet.Cell(2, 21).Value = "x";
                }));
                var gridView1 = Ui.Get<GridView>(form, "gridView1");
                // The emptied cell stays DBNull rather than an empty string, and the repeated
                // header is kept as المادة_2 rather than dropped.
                Assert.Equal(DBNull.Value, gridView1.GetRowCellValue(0, "واجب 1"));
                Assert.Equal("x", gridView1.GetRowCellValue(0, "المادة_2"));
            });
        }

        [Fact]
        public void FiltersCombineOnBothGrids()
        {
            Ui.Run(ui =>
            {
                var form = Ui.OpenForm1();
                // A fifth row, in week 1 and class الأول, has a subject with an apostrophe, so
                // filtering must cope with that character.
                Ui.Import(ui, form, Ui.WriteSheet(Plan.Concat(new[] { new[] { "1", "الأول", "أ", "التربية's" } }).ToArray()));
                var gridView1 = Ui.Get<GridView>(form, "gridView1");
                var gridView2 = Ui.Get<GridView>(form, "gridView2");
                Ui.Get<ComboBoxEdit>(form, "comboBoxWeek").SelectedItem = "1";
                Ui.Get<ComboBoxEdit>(form, "comboBoxClass").SelectedItem = "الأول";
                // Week 1 and class الأول leave three rows, with the new subject first; the الثاني
                // row and the week 2 row drop out.
                Assert.Equal(new[] { "التربية's", "رياضيات", "علوم" }, Column(gridView1, "المادة"));
                Assert.Equal(Column(gridView1, "المادة"), Column(gridView2, "المادة"));
                Ui.Get<ComboBoxEdit>(form, "comboBoxSubject").SelectedItem = "التربية's";
                Assert.Equal(new[] { "التربية's" }, Column(gridView2, "المادة"));
                Ui.Get<ComboBoxEdit>(form, "comboBoxSubject").SelectedItem = "الكل";
                Ui.Get<ComboBoxEdit>(form, "comboBoxClass").SelectedItem = "الكل";
                Ui.Get<ComboBoxEdit>(form, "comboBoxWeek").SelectedItem = "الكل";
                // With all three filters back on الكل, all five rows show again.
                Assert.Equal(5, gridView1.RowCount);
            });
        }

        [Fact]
        public void DeleteRemovesTheFocusedRowOnlyAfterYes()
        {
            var ui = Ui.Run(run =>
            {
                var form = Ui.OpenForm1();
                Ui.Import(run, form, Ui.WriteSheet(Plan));
                var gridView1 = Ui.Get<GridView>(form, "gridView1");
                Ui.Get<ComboBoxEdit>(form, "comboBoxWeek").SelectedItem = "2";
                // The week 2 filter leaves one row, and focusing handle 0 makes it the row the
                // delete button acts on.
                gridView1.FocusedRowHandle = 0;
                // Answer sets the reply to the next confirmation: No must leave the row in place.
                run.Answer("No");
                Ui.Invoke(form, "repositoryItemButtonEdit1_ButtonClick");
                Assert.Equal(1, gridView1.RowCount);

                run.Answer("Yes");
                Ui.Invoke(form, "repositoryItemButtonEdit1_ButtonClick");
                // After Yes the week 2 row is gone from both grids, 2 leaves the week filter, and
                // that filter falls back to الكل, so the other three rows show.
                Assert.Equal(new[] { "رياضيات", "علوم", "لغتي" }, Column(gridView1, "المادة"));
                Assert.Equal(3, Ui.Get<GridView>(form, "gridView2").RowCount);
                Assert.Equal(new object[] { "الكل", "1" }, Items(form, "comboBoxWeek"));
                Assert.Equal("الكل", Ui.Get<ComboBoxEdit>(form, "comboBoxWeek").SelectedItem);
            });
            Assert.Equal(new[] { "هل تريد حذف هذا الصف؟", "هل تريد حذف هذا الصف؟" }, ui.Messages);
        }

        [Fact]
        public void NotesAreEditedAndSavedBackOrLeft()
        {
            var ui = Ui.Run(run =>
            {
                var form = Ui.OpenForm1();
                Ui.Import(run, form, Ui.WriteSheet(Plan));
                var gridView2 = Ui.Get<GridView>(form, "gridView2");
                var frame = Ui.Get<NavigationFrame>(form, "navigationFrame1");
                // Row 1 is the week 1 علوم row; its edit button opens navigationPage6 with the ten
                // memos filled from that row's sheet columns 11 to 20, which hold the subject and
                // the memo's number.
                gridView2.FocusedRowHandle = 1;
                Ui.Invoke(form, "repositoryItemButtonEdit2_ButtonClick");
                Assert.Same(Ui.Get<NavigationPage>(form, "navigationPage6"), frame.SelectedPage);
                Assert.Equal(Enumerable.Range(1, 10).Select(i => "علوم " + i), Enumerable.Range(1, 10).Select(i => Ui.Get<MemoEdit>(form, "memoEdit" + i).Text));

                Ui.Get<MemoEdit>(form, "memoEdit10").Text = "حل تمارين الدرس";
                // simpleButton7 leaves without saving: the page returns to navigationPage2, and
                // واجب 5, the column memoEdit10 edits, still holds علوم 10.
                Ui.Press(form, "navigationPage6", "simpleButton7");
                Assert.Same(Ui.Get<NavigationPage>(form, "navigationPage2"), frame.SelectedPage);
                Assert.Equal("علوم 10", gridView2.GetRowCellValue(1, "واجب 5"));

                Ui.Invoke(form, "repositoryItemButtonEdit2_ButtonClick");
                Ui.Get<MemoEdit>(form, "memoEdit10").Text = "حل تمارين الدرس";
                // simpleButton6 saves: the new text shows in gridView1's row 1 as well, and this
                // save is the only thing that shows a message.
                Ui.Press(form, "navigationPage6", "simpleButton6");
                Assert.Same(Ui.Get<NavigationPage>(form, "navigationPage2"), frame.SelectedPage);
                Assert.Equal("حل تمارين الدرس", Ui.Get<GridView>(form, "gridView1").GetRowCellValue(1, "واجب 5"));
            });
            Assert.Equal(new[] { "تم الحفظ بنجاح" }, ui.Messages);
        }

        [Fact]
        public void ASheetWithFewerColumnsFillsOnlyTheMemosItHas()
        {
            Ui.Run(ui =>
            {
                var form = Ui.OpenForm1();
                // memoEdit5 is set before the import; with sheet columns 15 to 20 deleted, only
                // memos 1 to 4 have columns, so memo 5 must keep its old text.
                Ui.Get<MemoEdit>(form, "memoEdit5").Text = "قديم";
                Ui.Import(ui, form, EditedSheet(Plan, sheet => sheet.Columns(15, 20).Delete()));
                // No row is focused, so row 0, رياضيات, fills the memos.
                Ui.Invoke(form, "repositoryItemButtonEdit2_ButtonClick");
                Assert.Equal("رياضيات 4", Ui.Get<MemoEdit>(form, "memoEdit4").Text);
                Assert.Equal("قديم", Ui.Get<MemoEdit>(form, "memoEdit5").Text);
            });
        }
    }
}
