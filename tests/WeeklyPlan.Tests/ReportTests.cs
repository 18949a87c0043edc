/*
 * Checks the plan's report exports end to end by driving Form1 through the Ui helper: import a
 * sheet, fill the school fields, choose week, grade and class, then press an export button on its
 * page. Export gives every call a fresh temporary folder, already set as the save folder. Each
 * test then checks the messages shown and the files in that folder. The four buttons are PDF and
 * preview on navigationPage2, and JPG and XLS on navigationPage7. They must refuse without a week,
 * grade or class, or with a repeated subject.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using UglyToad.PdfPig;
using Xunit;

namespace WeeklyPlan.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// The message every successful export shows, compared with the whole list of messages.
        /// </summary>
        private const string Saved = "تم تصدير الملف بنجاح .";

        /// <summary>
        /// Imports a plan, fills the school settings, chooses week, grade and class, and presses
        /// the button with the save folder already chosen; returns the messages and the folder.
        /// </summary>
        private static (Ui ui, string folder) Export(string button, string page, string week = "1", string[][] plan = null, Action<Form1, Ui> after = null)
        {
            // A new folder per call, so OnlyFile and the empty-folder checks see only this
            // export's output.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var ui = Ui.Run(run =>
            {
                var form = Ui.OpenForm1();
                // The default plan gives grade الأول class أ two subjects and class ب one, so the
                // checks can tell whether class ب leaked into a class أ report.
                Ui.Import(run, form, Ui.WriteSheet(plan ?? new[]
                {
                    new[] { week, "الأول", "أ", "رياضيات" },
                    new[] { week, "الأول", "أ", "علوم" },
                    new[] { week, "الأول", "ب", "لغتي" },
                }));
                Ui.Get<TextEdit>(form, "textEdit2").Text = "مدرسة النور";
                Ui.Get<TextEdit>(form, "textEdit6").Text = "خالد";
                Ui.Get<ComboBoxEdit>(form, "comboBoxWeek").SelectedItem = week;
                Ui.Get<ComboBoxEdit>(form, "comboBoxClass").SelectedItem = "الأول";
                Ui.Get<ComboBoxEdit>(form, "comboBoxSection").SelectedItem = "أ";
                // Setting the field directly stands in for the folder dialog, so the export writes
                // here without asking.
                Ui.Set(form, "saveFolderPath", folder);
                Ui.Press(form, page, button);
                // Runs inside the same Ui.Run, so follow-up presses see the same form and add to
                // the same message list.
                after?.Invoke(form, run);
            });
            return (ui, folder);
        }

        /// <summary>
        /// Fails unless the folder holds exactly one file.
        /// </summary>
        private static string OnlyFile(string folder) => Assert.Single(Directory.GetFiles(folder));

        [Fact]
        public void PreviewShowsTheReportPage()
        {
            Size shown = Size.Empty;
            Export("simpleButton4", "navigationPage2", after: (form, _) =>
                shown = Application.OpenForms.Cast<Form>().Single(open => open.Text == "معاينة التقرير").Controls.OfType<PictureBox>().Single().Image.Size);
            // The preview window's picture must match the JPG test's size, so the preview and the
            // JPG export draw the same page dimensions.
            Assert.Equal(new Size(1169, 60 + 180 + 2 * 80 + 60), shown);
        }

        [Fact]
        public void PdfExportHoldsThePage()
        {
            var (ui, folder) = Export("simpleButton1", "navigationPage2");
            string path = OnlyFile(folder);
            // The file name is built from the week, the grade and the class chosen.
            Assert.Equal("خطة التعلم للأسبوع 1-الأول-أ.pdf", Path.GetFileName(path));
            using (var pdf = PdfDocument.Open(path))
            {
                // The report reaches the PDF as a single embedded image on page one.
                Assert.Single(pdf.GetPage(1).GetImages());
            }
            Assert.Equal(new[] { Saved }, ui.Messages);
        }

        [Fact]
        public void JpgExportHasTheDrawnSize()
        {
            string path = OnlyFile(Export("simpleButton5", "navigationPage7").folder);
            Assert.EndsWith("-الأول-أ.jpg", path);
            using (var image = Image.FromFile(path))
            {
                Assert.Equal(new Size(1169, 60 + 180 + 2 * 80 + 60), image.Size);
            }
        }

        [Fact]
        public void XlsExportHoldsTheSettingsSubjectsAndNotes()
        {
            // A week text with a slash and extra words still exports, and checks how that text is
            // carried into the file name and the sheet.
            var (ui, folder) = Export("simpleButton8", "navigationPage7", week: "3/5 بتاريخ 1447", after: (form, run) =>
            {
                // Waits for the first export's message before pressing again, so the two runs do
                // not overlap.
                Ui.Until(() => run.Messages.Count == 1);
                // An export into a folder that is gone fails, and says nothing of success.
                Ui.Set(form, "saveFolderPath", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
                Ui.Press(form, "navigationPage7", "simpleButton8");
            });
            // The export into the missing folder adds no second success message.
            Assert.Equal(new[] { Saved }, ui.Messages);
            string path = OnlyFile(folder);
            // From this week text the file name keeps only "35 ", while the heading checked below
            // keeps the full text.
            Assert.Equal("خطة التعلم للأسبوع 35 -الأول-أ.xls", Path.GetFileName(path));
            using (var workbook = new XLWorkbook(File.OpenRead(path)))
            {
                var texts = workbook.Worksheet(1).CellsUsed().Select(cell => cell.GetString()).ToList();
                Assert.Contains("مدرسة النور", texts);
                Assert.Contains("خالد", texts);
                Assert.Contains("الخطة الأسبوعية للأسبوع: 3/5 بتاريخ 1447", texts);
                Assert.Contains("الصف : الأول", texts);
                // Each class أ subject appears exactly once, in plan order, and the class ب
                // subject never appears.
                Assert.Equal(new[] { "رياضيات", "علوم" }, texts.Where(text => text == "رياضيات" || text == "علوم"));
                Assert.Contains("علوم 10", texts);
                Assert.DoesNotContain("لغتي 1", texts);
            }
        }

        [Fact]
        public void NothingIsWrittenWithoutAChoiceOrWithDuplicateSubjects()
        {
            // Each export button paired with the page that holds it.
            var buttons = new[] { ("simpleButton1", "navigationPage2"), ("simpleButton4", "navigationPage2"), ("simpleButton5", "navigationPage7"), ("simpleButton8", "navigationPage7") };
            var beforeImport = Ui.Run(run =>
            {
                var form = Ui.OpenForm1();
                foreach (var (button, page) in buttons)
                {
                    Ui.Press(form, page, button);
                }
            });
            // With nothing imported, every button stops at the week check first.
            Assert.Equal(Enumerable.Repeat("يرجى تحديد الأسبوع", 4), beforeImport.Messages);

            // After one successful PDF, choosing the "all" entry for class, then grade, then week
            // makes each later export stop at its own check.
            var all = Export("simpleButton1", "navigationPage2", after: (form, _) =>
            {
                Ui.Get<ComboBoxEdit>(form, "comboBoxSection").SelectedItem = "الكل";
                Ui.Press(form, "navigationPage7", "simpleButton5");
                Ui.Get<ComboBoxEdit>(form, "comboBoxClass").SelectedItem = "الكل";
                Ui.Press(form, "navigationPage7", "simpleButton8");
                Ui.Get<ComboBoxEdit>(form, "comboBoxWeek").SelectedItem = "الكل";
                Ui.Press(form, "navigationPage2", "simpleButton4");
            });
            // The order of these messages follows the order of the choices made above, and only
            // the first press succeeds.
            Assert.Equal(new[] { Saved, "يرجى تحديد الفصل", "يرجى تحديد الصف", "يرجى تحديد الأسبوع" }, all.ui.Messages);
            Assert.Single(Directory.GetFiles(all.folder));

            // The same subject twice for one week, grade and class.
            var duplicate = new[] { "1", "الأول", "أ", "علوم" };
            foreach (var (button, page) in buttons.Take(2))
            {
                var (ui, folder) = Export(button, page, plan: new[] { duplicate, new[] { "1", "الأول", "أ", "رياضيات" }, duplicate });
                // The refusal names the repeated subject at its end, and no file is written.
                Assert.EndsWith("المواد المكرره هي : علوم", Assert.Single(ui.Messages));
                Assert.Empty(Directory.GetFiles(folder));
            }
        }

        [Fact]
        public void TheSaveFolderIsAskedForWhileNoneIsChosen()
        {
            var (ui, folder) = Export("simpleButton1", "navigationPage2", after: (form, _) =>
            {
                // Clearing the folder makes the JPG export ask for one instead of writing.
                Ui.Set(form, "saveFolderPath", string.Empty);
                Ui.Press(form, "navigationPage7", "simpleButton5");
            });
            // The JPG press adds no message and no file, so only the earlier PDF remains.
            Assert.Equal(new[] { Saved }, ui.Messages);
            Assert.Single(Directory.GetFiles(folder));
        }
    }
}
