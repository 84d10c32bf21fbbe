/*
 * Models a tree node with a three-state check. Checking a node pushes the state down to its
 * descendants, and a child's change makes its parent recompute its own state from all its
 * children, which can climb further up. Parent links exist only after Initialize has run on an
 * ancestor, and every edit of a Children collection runs Initialize again on its owner. A change
 * of check state raises PropertyChanged and IsCheckChanged with the node's Value.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Markup;

namespace GuiClr.Controls
{
    [ContentProperty("Children")]
    public class MappedValueItem : DependencyObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Only this constructor creates a Children collection. The other two leave it null, so
        /// those nodes stay leaves unless Children is set.
        /// </summary>
        public MappedValueItem()
        {
            Children = new ObservableCollection<MappedValueItem>();
        }

        public MappedValueItem(object content)
        {
            Content = content;
        }

        public MappedValueItem(object content, object value)
        {
            Content = content;
            Value = value;
        }

        /// <summary>
        /// Links each child to this node, copies a true state down, then recomputes this node from
        /// its children. Here a child only gets true without descending further, but its own
        /// Initialize call then passes that state on to its children. VerifyCheckState_ runs after
        /// each child, so the result that stays comes from the last call, when every child has been
        /// initialized.
        /// </summary>
        public void Initialize()
        {
            if (Children != null)
            {
                // Update all children based on parent's IsChecked value.
                if (IsChecked == true)
                {
                    foreach (MappedValueItem child in Children)
                    {
                        child.SetIsChecked_(true, false, false);
                    }
                }
                // Loop through and count our check states.
                foreach (MappedValueItem child in Children)
                {
                    child.m_parent = this;
                    child.Initialize();
                    VerifyCheckState_();
                }
            }
        }

        public object Content
        {
            get => GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register(
                "Content",
                typeof(object),
                typeof(MappedValueItem),
                new UIPropertyMetadata(null));

        public object Value
        {
            get => GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(
                "Value",
                typeof(object),
                typeof(MappedValueItem),
                new UIPropertyMetadata(null));

        public ObservableCollection<MappedValueItem> Children
        {
            get => (ObservableCollection<MappedValueItem>) GetValue(ChildrenProperty);
            set => SetValue(ChildrenProperty, value);
        }

        public static readonly DependencyProperty ChildrenProperty =
            DependencyProperty.Register(
                "Children",
                typeof(ObservableCollection<MappedValueItem>),
                typeof(MappedValueItem),
                new UIPropertyMetadata(null, OnChildrenPropertyChanged_));

        /// <summary>
        /// Moves the collection-change subscription to the new collection. Setting Children does
        /// not call Initialize by itself; only later edits of the collection do.
        /// </summary>
        private static void OnChildrenPropertyChanged_(
            DependencyObject obj,
            DependencyPropertyChangedEventArgs args)
        {
            var owner = (MappedValueItem) obj;
            var oldChildren = (ObservableCollection<MappedValueItem>) args.OldValue;
            var newChildren = (ObservableCollection<MappedValueItem>) args.NewValue;
            if (oldChildren != null)
            {
                oldChildren.CollectionChanged -= owner.OnChildrenCollectionChanged_;
            }
            if (newChildren != null)
            {
                newChildren.CollectionChanged += owner.OnChildrenCollectionChanged_;
            }
        }

        private void OnChildrenCollectionChanged_(
            object sender,
            NotifyCollectionChangedEventArgs args)
        {
            Initialize();
        }

        public bool IsExpanded
        {
            get => (bool) GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public static readonly DependencyProperty IsExpandedProperty =
            DependencyProperty.Register(
                "IsExpanded",
                typeof(bool),
                typeof(MappedValueItem), 
                new UIPropertyMetadata(false));

        /// <summary>
        /// The setter raises PropertyChanged and IsCheckChanged even when the value is unchanged.
        /// It does this in addition to the notifications that SetIsChecked_ raises when the value
        /// does change.
        /// </summary>
        public bool? IsChecked
        {
            get => m_bIsChecked;
            set
            {
                SetIsChecked_(value, true, true);
                OnPropertyChanged_("IsChecked");
                if (IsCheckChanged != null)
                {
                    IsCheckChanged(Value, value);
                }
            }
        }

        /// <summary>
        /// The early return on an unchanged value is what ends the recursion up and down the tree.
        /// A null, meaning indeterminate, is not pushed to children. Children are updated with
        /// updateParent false, so this node is not recomputed once per child; only after they are
        /// set is this node's parent asked to recompute.
        /// </summary>
        private void SetIsChecked_(
            bool? value,
            bool updateChildren,
            bool updateParent)
        {
            if (value == m_bIsChecked)
            {
                return;
            }
            m_bIsChecked = value;
            // Update all children.
            if (updateChildren &&
                m_bIsChecked.HasValue && 
                Children != null)
            {
                foreach (MappedValueItem child in Children)
                {
                    child.SetIsChecked_(m_bIsChecked, true, false);
                }
            }
            // Update parent.
            if (updateParent && m_parent != null)
            {
                m_parent.VerifyCheckState_();
            }
            OnPropertyChanged_("IsChecked");
            if (IsCheckChanged != null)
            {
                IsCheckChanged(Value, value);
            }
        }

        /// <summary>
        /// Children that all share one state give that state, and any mix gives null, as does a
        /// null or empty Children. For children true, true, false: state is true at index 0, stays
        /// true at 1 and becomes null at 2. The result is set with updateParent true, so it travels
        /// on up the tree.
        /// </summary>
        private void VerifyCheckState_()
        {
            bool? state = null;
            if (Children != null)
            {
                for (int i = 0; i < Children.Count; i++)
                {
                    bool? current = Children[i].IsChecked;
                    if (i == 0)
                    {
                        state = current;
                    }
                    else if (state != current)
                    {
                        state = null;
                        break;
                    }
                }
            }
            SetIsChecked_(state, false, true);
        }

        private void OnPropertyChanged_(string prop)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop));
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;
        public event MappedValueTreeView.ObjectAndBoolHandler? IsCheckChanged;

        private bool? m_bIsChecked = false;
        /// <summary>
        /// Set only by the parent's Initialize, so it stays null for a root node.
        /// </summary>
        private MappedValueItem? m_parent;
    }
}
