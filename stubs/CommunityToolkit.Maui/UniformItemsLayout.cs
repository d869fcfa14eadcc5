// Stand-in for CommunityToolkit.Maui (not served by NuGet here): a layout that puts its children in
// equal cells, as many to a row as fit and at most MaxColumns.
using Microsoft.Maui.Layouts;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Layouts")]

namespace CommunityToolkit.Maui.Layouts;

/// <summary>
/// Has only MaxColumns. The toolkit's UniformItemsLayout also has MaxRows, which this stub lacks,
/// so the number of rows is never capped.
/// </summary>
public class UniformItemsLayout : Layout
{
    public static readonly BindableProperty MaxColumnsProperty =
        BindableProperty.Create(nameof(MaxColumns), typeof(int), typeof(UniformItemsLayout), int.MaxValue);

    public int MaxColumns
    {
        get => (int)GetValue(MaxColumnsProperty);
        set => SetValue(MaxColumnsProperty, value);
    }

    protected override ILayoutManager CreateLayoutManager() => new UniformLayoutManager(this);

    class UniformLayoutManager : ILayoutManager
    {
        readonly UniformItemsLayout m_layout;
        Size m_cell;
        int m_columns;

        public UniformLayoutManager(UniformItemsLayout layout) => m_layout = layout;

        IEnumerable<IView> Visible => m_layout.Where(x => x.Visibility != Visibility.Collapsed);

        public Size Measure(double widthConstraint, double heightConstraint)
        {
            var children = Visible.ToList();
            double width = 0, height = 0;
            foreach (var child in children)
            {
                var size = child.Measure(double.PositiveInfinity, double.PositiveInfinity);
                width = Math.Max(width, size.Width);
                height = Math.Max(height, size.Height);
            }

            m_cell = new Size(width, height);
            var fit = width > 0 && !double.IsInfinity(widthConstraint) ? (int)(widthConstraint / width) : int.MaxValue;
            m_columns = Math.Max(1, Math.Min(Math.Min(m_layout.MaxColumns, fit), Math.Max(1, children.Count)));
            var rows = (children.Count + m_columns - 1) / m_columns;
            return new Size(m_columns * width, rows * height);
        }

        public Size ArrangeChildren(Rect bounds)
        {
            var index = 0;
            foreach (var child in Visible)
            {
                var x = bounds.X + index % m_columns * m_cell.Width;
                var y = bounds.Y + index / m_columns * m_cell.Height;
                child.Arrange(new Rect(x, y, m_cell.Width, m_cell.Height));
                index++;
            }

            return bounds.Size;
        }
    }
}
