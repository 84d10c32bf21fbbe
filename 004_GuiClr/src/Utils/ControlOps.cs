/*
 * Helpers for walking WPF element trees: disposing every disposable object reachable from an
 * element, finding descendants or ancestors by type and predicate, locating the Window that hosts
 * a WPF element or a WinForms control, and measuring visibility and screen position. Descendant
 * searches recurse depth-first through the visual tree and visit a node before its children.
 * Ancestor searches climb the visual parent for visuals and the logical parent otherwise. The
 * WinForms path climbs the control chain, crosses into WPF through the hosting WindowsFormsHost,
 * and then reuses the WPF ancestor search.
 */
using Ardalis.GuardClauses;
using System.Reflection;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using Point = System.Windows.Point;
using Rect = System.Windows.Rect;

namespace GuiClr.Utils;

public static partial class ControlOps {

    public static void DisposeChildren(this UIElement element) {
        // The set stops an object reached through both the logical and the visual tree from being
        // handled twice, and stops cycles from recursing forever.
        HashSet<DependencyObject> visited = new();
        DisposeChildren_(element, visited);
    }

    private static void DisposeChildren_(DependencyObject obj, ISet<DependencyObject> visited) {
        if (obj == null || visited.Contains(obj)) return;
        visited.Add(obj);
        // A disposable object is disposed, and this includes the starting element itself; its own
        // children are then not walked, so their cleanup is left to it.
        if (obj is IDisposable disposable) {
            disposable.Dispose();
            return;
        }
        // Logical and visual children are both walked because either tree can hold objects the
        // other lacks, so an element that is in both trees has both of them searched.
        if (obj is ContentElement || obj is FrameworkElement) {
            var children = LogicalTreeHelper.GetChildren(obj);
            foreach (var child in children) {
                if (child is DependencyObject depObj) {
                    DisposeChildren_(depObj, visited);
                }
            }
        }
        if (obj is Visual || obj is Visual3D) {
            int count = VisualTreeHelper.GetChildrenCount(obj);
            for (int i = 0; i < count; i++) {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                DisposeChildren_(child, visited);
            }
        }
    }
    public static IEnumerable<T> FindAllChildren<T>(this DependencyObject obj, Predicate<T> predicate = null)
            where T : DependencyObject {
        if (obj == null) return new List<T>();
        predicate ??= new(c => true);
        var accum = new List<T>();
        // The starting object itself is never tested; only its visual descendants are.
        int childrenCount = VisualTreeHelper.GetChildrenCount(obj);
        for (int i = 0; i < childrenCount; i++) {
            var child = VisualTreeHelper.GetChild(obj, i);
            if (child == null) continue;
            if (child is T childT) {
                if (predicate(childT)) {
                    accum.Add(childT);
                }
            }
            // Recursion continues below every child, whether it matched or not, so the list holds
            // matches in pre-order: a parent before its descendants, and earlier siblings before
            // later ones.
            var besideAccum = FindAllChildren<T>(child, predicate);
            accum.AddRange(besideAccum);
        }
        return accum;
    }

    public static T FindChild<T>(this DependencyObject obj) where T : DependencyObject {
        return FindChild<T>(obj, c => true);
    }
    public static T FindChild<T>(this DependencyObject obj, Predicate<T> predicate) where T : DependencyObject {
        // Guard.Against.Null throws on a null predicate, unlike FindAllChildren, which substitutes
        // an always-true predicate, and FindParent, which returns default.
        Guard.Against.Null(predicate);
        if (obj == null) return default;
        int childrenCount = VisualTreeHelper.GetChildrenCount(obj);
        for (int i = 0; i < childrenCount; i++) {
            var child = VisualTreeHelper.GetChild(obj, i);
            if (child == null) continue;
            if (child is T childT) {
                if (predicate(childT)) {
                    return childT;
                }
            }
            // The search is depth-first, so a match anywhere under an earlier child wins over a
            // later sibling; the result is the first match in pre-order, or null when there is
            // none.
            var find_child = FindChild<T>(child, predicate);
            if (find_child != null) {
                return find_child;
            }
        }
        return default;
    }
    public static T FindChild<T>(this DependencyObject obj, string name) where T : FrameworkElement {
        return FindChild<T>(obj, (T child) => child.Name == name);
    }
    public static object FindParentOrAncestor<T>(DependencyObject obj, T ancestor) where T : FrameworkElement {
        // The search starts at obj itself, so passing obj as its own ancestor returns it; the
        // comparison is by reference.
        return FindParent<T>(obj, parent => parent == ancestor);
    }
    public static T FindParent<T>(this DependencyObject obj, Predicate<T> predicate) where T : FrameworkElement {
        if (obj == null || predicate == null) return default;
        if (obj is T objT && predicate(objT)) {
            return objT;
        }
        DependencyObject parent;
        // Visuals climb the visual tree, which crosses template boundaries; other objects, such as
        // content elements, are climbed through their logical parent.
        if (obj is Visual || obj is Visual3D) {
            parent = VisualTreeHelper.GetParent(obj);
        } else {
            parent = LogicalTreeHelper.GetParent(obj);
        }
        if (parent != null) {
            return FindParent(parent, predicate);
        }
        return default;
    }
    private static object FindWinFormsParentWindow_(System.Windows.Forms.Control element) {
        if (element == null) return null;
        if (element.GetType() == typeof(Window)) return element;
        // At the top of the WinForms chain, reflection reads the private _host field of the
        // adapter type in the WindowsFormsHost assembly to find the WPF host, and the host's own
        // parent continues the search in the WPF tree; a failure at any of these steps returns
        // null.
        if (element.Parent == null) {
            var type = typeof(System.Windows.Forms.Integration.WindowsFormsHost);
            var asm = type.Assembly;
            var adapter = asm.GetType("System.Windows.Forms.Integration.WinFormsAdapter");
            if (adapter == null) return null;
            object r;
            try {
                r = adapter.InvokeMember("_host", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField, null, element, []);
            } catch (ArgumentException) {
                return null;
            }
            if (r == null) return null;
            var host = r as System.Windows.Forms.Integration.WindowsFormsHost;
            if (host == null) return null;
            var local_parent = host.Parent as FrameworkElement;
            return FindWPFParentWindow_(local_parent);
        }
        return FindWinFormsParentWindow_(element.Parent);
    }

    /// <summary>
    /// The nearest Window above a WPF element, or null.
    /// </summary>
    private static object FindWPFParentWindow_(FrameworkElement element) {
        if (element == null) return null;
        // An always-true predicate returns the nearest Window, which may be element itself.
        return FindParent<Window>(element, _ => true);
    }

    public static Window FindParentWindow(object obj) {
        if (obj is FrameworkElement element) {
            return (Window)FindWPFParentWindow_(element);
        } else if (obj is System.Windows.Forms.Control control) {
            return (Window)FindWinFormsParentWindow_(control);
        }
        return null;
    }
    public static FrameworkElement FindVisualObjectForLogicalObject(DependencyObject visualRoot, object logicalObject) {
        // A ContentPresenter is never returned as the match, though the search still goes below
        // it, since it can carry its content as its DataContext; DataContext is compared by
        // reference.
        return FindChild<FrameworkElement>(visualRoot, child => !(child is ContentPresenter) && child.DataContext == logicalObject);
    }
    public static bool IsElementVisible(FrameworkElement element, FrameworkElement container) {
        Guard.Against.Null(element);
        Guard.Against.Null(container);
        // The element's own render bounds are mapped into container coordinates, and
        // TransformToAncestor requires container to be an ancestor of element.
        var rect_local =
            element.TransformToAncestor(container)
            .TransformBounds(
                new Rect(0, 0, element.RenderSize.Width, element.RenderSize.Height)
            );
        var rc_container = new Rect(0, 0, container.RenderSize.Width, container.RenderSize.Height);
        // Any overlap counts: an element spanning x from -50 to 50 inside a 200-wide container
        // gives true even though half of it lies outside.
        return rc_container.IntersectsWith(rect_local);
    }

    public static Point PointToCurrentScreen(this FrameworkElement control, Point location) {
        Guard.Against.Null(control);
        // Translating the origin to the control itself yields (0,0), so the monitor is chosen by
        // the control's top-left corner rather than by location.
        var loc_on_ctrl = control.TranslatePoint(new Point(0d, 0d), control);
        var windows_forms = System.Windows.Forms.Screen.FromPoint(control.PointToScreen(loc_on_ctrl).ToDrwPoint());
        var pt = control.PointToScreen(location);
        // Subtracting the monitor's bounds makes the result relative to that monitor: screen point
        // 2000,300 on a monitor starting at 1920,0 gives 80,300.
        return new Point(pt.X - windows_forms.Bounds.X, pt.Y - windows_forms.Bounds.Y);
    }
}
