// Stand-in for the DevExpress WinForms controls that this project's designers use, each over the
// Windows Forms control that does the same work.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Center
    }

    public enum VertAlignment
    {
        Default,
        Center
    }

    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl { }

    public enum LabelAutoSizeMode
    {
        Default,
        None
    }

    /// <summary>A label that sizes itself to its text unless told not to, aligned by its appearance.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; }
            set { AutoSize = value != LabelAutoSizeMode.None; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Options.UseTextOptions)
            {
                bool middle = Appearance.TextOptions.VAlignment == VertAlignment.Center;
                if (Appearance.TextOptions.HAlignment == HorzAlignment.Center)
                    TextAlign = middle ? ContentAlignment.MiddleCenter : ContentAlignment.TopCenter;
                else
                    TextAlign = middle ? ContentAlignment.MiddleLeft : ContentAlignment.TopLeft;
            }
            base.OnPaint(e);
        }
    }

    public class TextEdit : TextBox
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
    }

    /// <summary>Values as those of <see cref="System.Windows.Forms.FixedPanel"/>.</summary>
    public enum SplitFixedPanel
    {
        Panel2 = 2
    }

    public enum SplitCollapsePanel
    {
        Panel2
    }

    /// <summary>Two panels, side by side when Horizontal, else Panel1 over Panel2.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return (SplitFixedPanel)base.FixedPanel; }
            set { base.FixedPanel = (FixedPanel)value; }
        }

        /// <summary>The panel the user may collapse; kept, the stand-in has no collapse button.</summary>
        public SplitCollapsePanel CollapsePanel { get; set; }

        /// <summary>Once the designer has set the size, a fixed Panel2 starts 100 pixels deep.</summary>
        public new void EndInit()
        {
            base.EndInit();
            if (base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2)
                SplitterDistance = (Horizontal ? Width : Height) - SplitterWidth - 100;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>A grid showing the rows and columns of its DataSource.</summary>
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AllowUserToAddRows = false;
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView { }
}
