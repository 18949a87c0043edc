// Stand-in for the commercial UI suite's reporting (DevExpress.XtraReports.UI): bands of labels
// and tables, data bindings, one page drawn with System.Drawing, and its image, PDF (through
// PdfPig) and workbook (through ClosedXML) exports and preview window.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Utils;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public string PropertyName { get; set; }

        public string DataMember { get; set; }

        public string FormatString { get; set; }
    }

    public class XRBindingCollection : ItemCollection<XRBinding>
    {
        /// <summary>
        /// The dataSource argument is ignored here; values are always read by DataMember from the
        /// report's DataSource table, whereas XtraReports binds to the given source.
        /// </summary>
        public void Add(string propertyName, object dataSource, string dataMember, string formatString = null) =>
            Add(new XRBinding { PropertyName = propertyName, DataMember = dataMember, FormatString = formatString });
    }

    public class XRControl : Component
    {
        public string Name { get; set; }

        public string Text { get; set; } = string.Empty;

        public PointF LocationF { get; set; }

        public SizeF SizeF { get; set; }

        public Font Font { get; set; }

        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        internal virtual IEnumerable<XRControl> Children => Enumerable.Empty<XRControl>();

        /// <summary>The Text binding's value in this data row, through its format when it has one.</summary>
        internal string TextFor(DataRow row)
        {
            var binding = DataBindings.FirstOrDefault(b => b.PropertyName == "Text");
            if (binding == null || row == null)
            {
                return Text;
            }
            object value = row[binding.DataMember];
            return binding.FormatString == null ? value.ToString() : string.Format(binding.FormatString, value);
        }

        internal virtual void Draw(Graphics graphics, RectangleF bounds, DataRow row, Font font)
        {
            using (var format = new StringFormat(StringFormatFlags.DirectionRightToLeft) { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                graphics.DrawString(TextFor(row), Font ?? font, Brushes.Black, bounds, format);
            }
        }

        internal virtual IEnumerable<string[]> Lines(DataRow row)
        {
            yield return new[] { TextFor(row) };
        }
    }

    public class XRLabel : XRControl
    {
    }

    public class XRTableCell : XRControl
    {
        public double Weight { get; set; } = 1;
    }

    public class XRTableRow : XRControl
    {
        public ItemCollection<XRTableCell> Cells { get; } = new ItemCollection<XRTableCell>();

        internal override IEnumerable<XRControl> Children => Cells;
    }

    /// <summary>Rows of equal height; cells share a row's width by weight, the first on the right.</summary>
    public class XRTable : XRControl
    {
        public ItemCollection<XRTableRow> Rows { get; } = new ItemCollection<XRTableRow>();

        internal override IEnumerable<XRControl> Children => Rows;

        internal override void Draw(Graphics graphics, RectangleF bounds, DataRow row, Font font)
        {
            float height = bounds.Height / Rows.Count;
            for (int i = 0; i < Rows.Count; i++)
            {
                double weights = Rows[i].Cells.Sum(cell => cell.Weight);
                float right = bounds.Right;
                foreach (var cell in Rows[i].Cells)
                {
                    float width = (float)(bounds.Width * cell.Weight / weights);
                    var cellBounds = new RectangleF(right - width, bounds.Top + i * height, width, height);
                    graphics.DrawRectangle(Pens.Black, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
                    cell.Draw(graphics, cellBounds, row, Rows[i].Font ?? Font ?? font);
                    right -= width;
                }
            }
        }

        internal override IEnumerable<string[]> Lines(DataRow row) => Rows.Select(tableRow => tableRow.Cells.Select(cell => cell.TextFor(row)).ToArray());
    }

    public class Band : XRControl
    {
        public float HeightF { get; set; }

        public ItemCollection<XRControl> Controls { get; } = new ItemCollection<XRControl>();

        internal override IEnumerable<XRControl> Children => Controls;
    }

    public class ReportHeaderBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class XtraReport : Component
    {
        private const int Margin = 30;

        public ItemCollection<Band> Bands { get; } = new ItemCollection<Band>();

        public object DataSource { get; set; }

        public int PageWidth { get; set; } = 1169;

        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 10f);

        public XRControl FindControl(string name, bool ignoreCase)
        {
            var pending = new Stack<XRControl>(Bands);
            while (pending.Count > 0)
            {
                var control = pending.Pop();
                if (string.Equals(control.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                {
                    return control;
                }
                foreach (var child in control.Children)
                {
                    pending.Push(child);
                }
            }
            return null;
        }

        /// <summary>Each band with its data row: the detail band once per row, the others with the first row.</summary>
        private IEnumerable<(Band band, DataRow row)> Parts()
        {
            var rows = (DataSource as DataTable)?.Rows.Cast<DataRow>().ToList() ?? new List<DataRow>();
            return Bands.SelectMany(band => (band is DetailBand ? rows : new List<DataRow> { rows.FirstOrDefault() }).Select(row => (band, row)));
        }

        /// <summary>
        /// Everything goes on one page as tall as the bands need, while XtraReports splits a
        /// document into pages of its paper size.
        /// </summary>
        internal Bitmap Draw()
        {
            var parts = Parts().ToList();
            var bitmap = new Bitmap(PageWidth, (int)Math.Ceiling(parts.Sum(part => part.band.HeightF)) + 2 * Margin);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                float top = Margin;
                foreach (var (band, row) in parts)
                {
                    foreach (var control in band.Controls)
                    {
                        control.Draw(graphics, new RectangleF(new PointF(Margin + control.LocationF.X, top + control.LocationF.Y), control.SizeF), row, Font);
                    }
                    top += band.HeightF;
                }
            }
            return bitmap;
        }

        public void ExportToImage(string path)
        {
            string extension = Path.GetExtension(path).ToLowerInvariant();
            using (var bitmap = Draw())
            {
                bitmap.Save(path, extension == ".png" ? ImageFormat.Png : extension == ".bmp" ? ImageFormat.Bmp : ImageFormat.Jpeg);
            }
        }

        /// <summary>One PDF page holding the drawn page, at 100 pixels to the inch.</summary>
        public void ExportToPdf(string path)
        {
            using (var bitmap = Draw())
            using (var png = new MemoryStream())
            {
                bitmap.Save(png, ImageFormat.Png);
                // The PDF holds only this page as a picture, with no text, unlike XtraReports' PDF
                // export, which writes text and vector content.
                var builder = new PdfDocumentBuilder();
                double width = bitmap.Width * 0.72, height = bitmap.Height * 0.72;
                builder.AddPage(width, height).AddPng(png.ToArray(), new PdfRectangle(0, 0, width, height));
                File.WriteAllBytes(path, builder.Build());
            }
        }

        /// <summary>Writes the report's texts as a workbook, on a worker thread: a sheet row per label or table row.</summary>
        public Task ExportToXlsAsync(string path)
        {
            return Task.Run(() =>
            {
                using (var workbook = new XLWorkbook())
                {
                    var sheet = workbook.AddWorksheet("Report");
                    sheet.RightToLeft = true;
                    int line = 1;
                    foreach (var (band, row) in Parts())
                    {
                        foreach (var texts in band.Controls.SelectMany(control => control.Lines(row)))
                        {
                            for (int i = 0; i < texts.Length; i++)
                            {
                                sheet.Cell(line, i + 1).Value = texts[i];
                            }
                            line++;
                        }
                    }
                    // The workbook is always saved in ClosedXML's Open XML format, whatever the
                    // extension, while XtraReports' XLS export writes the older binary format.
                    using (var stream = File.Create(path))
                    {
                        workbook.SaveAs(stream);
                    }
                }
            });
        }
    }

    public class ReportPrintTool
    {
        private readonly XtraReport report;

        /// <summary>
        /// createDocument is ignored, and the page is drawn only when a preview is shown, unlike
        /// XtraReports, where true builds the document at once.
        /// </summary>
        public ReportPrintTool(XtraReport report, bool createDocument)
        {
            this.report = report;
        }

        /// <summary>Shows the drawn page in a window of its own.</summary>
        public void ShowPreview()
        {
            var preview = new Form { Text = "معاينة التقرير", Size = new Size(1000, 700), AutoScroll = true };
            preview.Controls.Add(new PictureBox { Image = report.Draw(), SizeMode = PictureBoxSizeMode.AutoSize });
            preview.Show();
        }
    }
}
