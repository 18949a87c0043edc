// Stand-in for the commercial UI suite's editors (DevExpress.XtraEditors and friends), built on
// Mono's Windows Forms: only the types and members WeeklyPlan names.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
    }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A drop-down whose SelectedItem keeps whatever was set, even a value not in the list.</summary>
    public class ComboBoxEdit : ComboBox
    {
        private object selectedItem;

        public ComboBoxEdit()
        {
            Properties = new Repository.RepositoryItemComboBox(Items);
        }

        public Repository.RepositoryItemComboBox Properties { get; }

        public new object SelectedItem
        {
            get => selectedItem;
            set
            {
                selectedItem = value;
                int index = value == null ? -1 : Items.IndexOf(value);
                SelectedIndex = index;
                if (index < 0)
                {
                    Text = value?.ToString();
                }
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndex >= 0)
            {
                selectedItem = Items[SelectedIndex];
            }
            base.OnSelectedIndexChanged(e);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class SimpleButton : Button
    {
    }

    public class HyperlinkLabelControl : LinkLabel
    {
        public event EventHandler<Utils.HyperlinkClickEventArgs> HyperlinkClick;

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            HyperlinkClick?.Invoke(this, new Utils.HyperlinkClickEventArgs());
        }
    }

    public class PanelControl : Panel
    {
    }

    public class GroupControl : GroupBox
    {
    }

    public class XtraScrollableControl : ScrollableControl
    {
    }

    public class HtmlContentControl : Control
    {
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// XtraMessageBox draws its own skinned dialog; here both overloads hand the call to the
        /// plain Windows Forms MessageBox.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(text, caption, buttons, icon);
    }

    public static class XtraInputBox
    {
        /// <summary>Asks for one line of text; returns it, or null when cancelled.</summary>
        public static string Show(string prompt, string title, string defaultResponse)
        {
            using (var form = new Form { Text = title, Size = new Size(460, 170), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, RightToLeft = RightToLeft.Yes })
            {
                var input = new TextBox { Text = defaultResponse, Bounds = new Rectangle(12, 60, 420, 24) };
                var ok = new Button { Text = "موافق", DialogResult = DialogResult.OK, Bounds = new Rectangle(252, 95, 85, 28) };
                var cancel = new Button { Text = "إلغاء", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(347, 95, 85, 28) };
                form.Controls.AddRange(new Control[] { new Label { Text = prompt, Bounds = new Rectangle(12, 8, 420, 48) }, input, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? input.Text : null;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>
    /// Carries nothing here, while the library's event arguments expose the Button that was
    /// pressed.
    /// </summary>
    public class ButtonPressedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Draws nothing and holds no images, unlike the library's ImageSlider.
    /// </summary>
    public class ImageSlider : Control
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox
    {
        public RepositoryItemComboBox(ComboBox.ObjectCollection items)
        {
            Items = items;
        }

        public ComboBox.ObjectCollection Items { get; }
    }

    /// <summary>A button in every row of the grid it is added to; a click raises ButtonClick for that row.</summary>
    public class RepositoryItemButtonEdit : Component
    {
        public string NullText { get; set; }

        public event Controls.ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick() => ButtonClick?.Invoke(this, new Controls.ButtonPressedEventArgs());
    }
}

namespace DevExpress.Utils
{
    public class HyperlinkClickEventArgs : EventArgs
    {
    }

    public class SvgImageCollection : Component
    {
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : Form
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}

namespace DevExpress.XtraPdfViewer
{
    using System.Diagnostics;
    using System.IO;
    using System.Linq;

    /// <summary>Renderer stand-in: shows a PDF's pages as pictures drawn by Debian's pdftoppm.</summary>
    public class PdfViewer : Panel
    {
        public PdfViewer()
        {
            AutoScroll = true;
        }

        /// <summary>
        /// Needs the pdftoppm program on the PATH and shows each page as a fixed 72 dpi picture, so
        /// there is no zoom, text selection or search as in the library's viewer.
        /// </summary>
        public void LoadDocument(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Could not find the document.", path);
            }
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var startInfo = new ProcessStartInfo("pdftoppm", $"-png -r 72 \"{Path.GetFullPath(path)}\" \"{Path.Combine(folder, "page")}\"") { UseShellExecute = false };
                using (var process = Process.Start(startInfo))
                {
                    process.WaitForExit();
                }
                Controls.Clear();
                foreach (string page in Directory.GetFiles(folder, "*.png").OrderByDescending(p => p))
                {
                    var image = new Bitmap(new MemoryStream(File.ReadAllBytes(page)));
                    Controls.Add(new PictureBox { Image = image, Size = image.Size, Dock = DockStyle.Top });
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
