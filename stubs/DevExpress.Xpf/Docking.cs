// Stand-in for DevExpress WPF Docking (outside code, not served): panels are ContentControls, a LayoutGroup stacks its
// items, a DocumentGroup shows them as closable tabs, DockLayoutManager closes panels and saves/restores their order.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Xml.Linq;
using DevExpress.Xpf.Docking.Base;

namespace DevExpress.Xpf.Docking
{
    public class BaseLayoutItem : ContentControl
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(BaseLayoutItem));
        public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        // A closed item stays where it is, hidden, until it is opened again.
        public void SetClosed(bool closed) { Visibility = closed ? Visibility.Collapsed : Visibility.Visible; }
    }
    public class LayoutPanel : BaseLayoutItem { }
    public class DocumentPanel : LayoutPanel { }

    [ContentProperty("Items")]
    public class LayoutGroup : BaseLayoutItem
    {
        public ObservableCollection<BaseLayoutItem> Items { get; } = new ObservableCollection<BaseLayoutItem>();
        public LayoutGroup() { Items.CollectionChanged += (s, e) => Sync(); Sync(); }
        protected virtual void Sync()
        {
            var panel = Content as StackPanel ?? new StackPanel();
            panel.Children.Clear();
            foreach (var item in Items) panel.Children.Add(item);
            Content = panel;
        }
    }

    public class DocumentGroup : LayoutGroup
    {
        TabControl tabs;
        public int SelectedTabIndex { get => tabs.SelectedIndex; set => tabs.SelectedIndex = value; }
        protected override void Sync()
        {
            if (tabs == null) Content = tabs = new TabControl();
            var selected = tabs.SelectedItem is TabItem t ? t.Content : null;
            foreach (TabItem old in tabs.Items) old.Content = null;
            tabs.Items.Clear();
            foreach (var item in Items)
            {
                var caption = new TextBlock();
                caption.SetBinding(TextBlock.TextProperty, new Binding("Caption") { Source = item });
                var close = new Button { Content = "x", Margin = new Thickness(4, 0, 0, 0) };
                var it = item;
                close.Click += (s, e) => Manager?.DockController.Close(it);
                var tab = new TabItem { Content = item, Header = new StackPanel { Orientation = Orientation.Horizontal, Children = { caption, close } } };
                tabs.Items.Add(tab);
                if (item == selected) tabs.SelectedItem = tab;
            }
        }
        DockLayoutManager Manager
        {
            get
            {
                for (DependencyObject d = this; d != null; d = LogicalTreeHelper.GetParent(d))
                    if (d is DockLayoutManager m) return m;
                return null;
            }
        }
    }

    public class DockController
    {
        readonly DockLayoutManager manager;
        internal DockController(DockLayoutManager manager) { this.manager = manager; }
        public bool RemovePanel(BaseLayoutItem item) => manager.Groups().Any(g => g.Items.Remove(item));
        public bool Close(BaseLayoutItem item)
        {
            var e = new ItemCancelEventArgs(item);
            manager.RaiseClosing(e);
            return !e.Cancel && RemovePanel(item);
        }
    }

    [ContentProperty("LayoutRoot")]
    public class DockLayoutManager : ContentControl
    {
        public DockLayoutManager() { DockController = new DockController(this); }
        public DockController DockController { get; }
        public LayoutGroup LayoutRoot { get => Content as LayoutGroup; set => Content = value; }
        public event EventHandler<ItemCancelEventArgs> DockItemClosing;
        internal void RaiseClosing(ItemCancelEventArgs e) => DockItemClosing?.Invoke(this, e);
        internal System.Collections.Generic.IEnumerable<LayoutGroup> Groups()
        {
            var todo = new System.Collections.Generic.Stack<LayoutGroup>();
            if (LayoutRoot != null) todo.Push(LayoutRoot);
            while (todo.Count > 0)
            {
                var g = todo.Pop();
                yield return g;
                foreach (var sub in g.Items.OfType<LayoutGroup>()) todo.Push(sub);
            }
        }
        // The layout file keeps, per named group, the order of its named items and the selected tab.
        public void SaveLayoutToXml(string path)
        {
            new XElement("Layout", Groups().Where(g => g.Name != "").Select(g => new XElement("Group", new XAttribute("Name", g.Name),
                new XAttribute("Selected", (g as DocumentGroup)?.SelectedTabIndex ?? -1),
                g.Items.Where(i => i.Name != "").Select(i => new XElement("Item", new XAttribute("Name", i.Name)))))).Save(path);
        }
        public void RestoreLayoutFromXml(string path)
        {
            foreach (var xg in XElement.Load(path).Elements("Group"))
            {
                var g = Groups().FirstOrDefault(x => x.Name == (string)xg.Attribute("Name"));
                if (g == null) continue;
                int at = 0;
                foreach (var xi in xg.Elements("Item"))
                {
                    var item = g.Items.FirstOrDefault(i => i.Name == (string)xi.Attribute("Name"));
                    if (item != null) g.Items.Move(g.Items.IndexOf(item), at++);
                }
                if (g is DocumentGroup d) d.SelectedTabIndex = (int)xg.Attribute("Selected");
            }
        }
    }
}

namespace DevExpress.Xpf.Docking.Base
{
    public class ItemCancelEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ItemCancelEventArgs(BaseLayoutItem item) { Item = item; }
        public BaseLayoutItem Item { get; }
    }
}

namespace DevExpress.Xpf.Docking.Layout { internal class Marker { } }
namespace DevExpress.Xpf.Docking.Platform { internal class Marker { } }
namespace DevExpress.Xpf.Docking.VisualElements { internal class Marker { } }
