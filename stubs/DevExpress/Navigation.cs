// Stand-in for the commercial UI suite's navigation, layout and form types
// (DevExpress.XtraBars, DevExpress.XtraLayout), built on Mono's Windows Forms.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignForm : Form
    {
    }

    public class FluentDesignFormContainer : Panel
    {
    }

    public class FluentDesignFormControl : Control
    {
    }

    public class FluentFormDefaultManager : Component
    {
    }
}

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>A side menu: each element, group or item, is a button in one column.</summary>
    public class AccordionControl : FlowLayoutPanel
    {
        /// <summary>
        /// Nested elements become plain buttons in the same always-open column here, whereas
        /// DevExpress's AccordionControl groups expand and collapse.
        /// </summary>
        public AccordionControl()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            Elements = new ItemCollection<AccordionControlElement>(element =>
            {
                Controls.Add(element);
                Controls.AddRange(element.Elements.ToArray());
            });
        }

        public ItemCollection<AccordionControlElement> Elements { get; }
    }

    public class AccordionControlElement : Button
    {
        public AccordionControlElement()
        {
            Width = 190;
            Height = 36;
            Elements = new ItemCollection<AccordionControlElement>(element => Parent?.Controls.Add(element));
        }

        public ItemCollection<AccordionControlElement> Elements { get; }
    }

    /// <summary>Holds its pages and shows only the selected one.</summary>
    public class NavigationFrame : Panel
    {
        private NavigationPage selectedPage;

        public NavigationPage SelectedPage
        {
            get => selectedPage;
            set
            {
                selectedPage = value;
                foreach (var page in Controls.OfType<NavigationPage>())
                {
                    page.Visible = page == value;
                }
            }
        }
    }

    public class NavigationPage : Panel
    {
        public NavigationPage()
        {
            Dock = DockStyle.Fill;
        }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>Lays out its root group's items one to a row, each caption beside its control.</summary>
    public class LayoutControl : TableLayoutPanel
    {
        public LayoutControl()
        {
            ColumnCount = 2;
            AutoScroll = true;
            Dock = DockStyle.Fill;
            ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        }

        public LayoutControlGroup Root { get; set; }

        /// <summary>
        /// Only the root group's direct LayoutControlItems are placed here, once at creation;
        /// nested groups and empty space items are skipped, unlike DevExpress's LayoutControl,
        /// which lays out the whole item tree.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (var item in Root.Items.OfType<LayoutControlItem>())
            {
                RowStyles.Add(new RowStyle(SizeType.AutoSize));
                Controls.Add(new Label { Text = item.Text, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Right });
                item.Control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                Controls.Add(item.Control);
            }
        }
    }

    public class BaseLayoutItem : Component
    {
        public string Text { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public ItemCollection<BaseLayoutItem> Items { get; } = new ItemCollection<BaseLayoutItem>();
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }
}
