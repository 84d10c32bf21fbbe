/*
 * Static helpers that edit and navigate a tree of IHierarchicalObject nodes, where each node links
 * to its Parent and holds an ordered Children list. The add, remove and move operations keep both
 * links in step, and MoveObject is the common step that the up, down, in and out moves end in.
 * Those moves find their target through GetAdjacentObject_, which walks the tree in depth-first
 * order and, for the moves, skips nodes that report themselves invisible. SelectTreeViewItem maps
 * a node's ancestor path onto WPF TreeView item containers, and the root node is not expected to
 * appear there as an item.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Ardalis.GuardClauses;

namespace GuiClr.Containers
{
    /// <summary>
    /// Utility functions related to hierarchical objects
    /// </summary>
    public static class IHierarchicalObjectOps
    {
        /// <summary>
        /// Inserts obj at position idx of parent's Children and returns true. A null obj returns
        /// false with nothing changed, a parent that does not allow children returns false, and a
        /// null parent throws through the guard.
        /// </summary>
        public static bool AddObject(IHierarchicalObject obj, IHierarchicalObject parent, int idx)
        {
            if (obj == null)
            {
                return false;
            }
            obj.Parent = parent;
            Guard.Against.Null(parent);
            if (parent.AllowChildren)
            {
                parent.Children.Insert(idx, obj);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Works like the indexed overload but appends obj to the end of parent's Children.
        /// </summary>
        public static bool AddObject(IHierarchicalObject obj, IHierarchicalObject parent)
        {
            if (obj == null)
            {
                return false;
            }
            Guard.Against.Null(parent);
            obj.Parent = parent;
            if (parent.AllowChildren)
            {
                parent.Children.Add(obj);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Detaches obj from its parent's Children and clears its Parent link. The link is cleared
        /// only when obj was actually found in the list, an object with no parent is left as it is,
        /// and a null obj throws.
        /// </summary>
        public static void RemoveObject(IHierarchicalObject obj)
        {
            Guard.Against.Null(obj, "obj");

            var parent = obj.Parent;
            if (parent != null)
            {
                int idx = parent.Children.IndexOf(obj);
                if (idx != -1)
                {
                    parent.Children.RemoveAt(idx);
                    obj.Parent = null;
                }
            }
        }

        public static void MoveObject(IHierarchicalObject obj, IHierarchicalObject newParent)
        {
            MoveObject(obj, newParent, null);
        }

        /// <summary>
        /// Returns with nothing changed when newParent is null or does not allow children, when obj
        /// has no parent, or when obj is not in its parent's Children. A null index appends obj to
        /// the end.
        /// </summary>
        public static void MoveObject(IHierarchicalObject obj, IHierarchicalObject newParent, int? index)
        {
            if (newParent == null)
                return;

            if (!newParent.AllowChildren)
                return;

            Guard.Against.Null(obj);

            var oldParent = obj.Parent;
            if (oldParent == null)
                return;

            var idx = oldParent.Children.IndexOf(obj);
            if (idx < 0) return;

            // obj is removed before the target index is applied, so within one parent the index
            // counts positions without obj: with children [A, B, C], moving A to index 2 gives [B,
            // C, A].
            oldParent.Children.RemoveAt(idx);
            index = index ?? newParent.Children.Count;

            obj.Parent = newParent;
            newParent.Children.Insert(index.Value, obj);
        }

        /// <summary>
        /// Returns the last child (bPrevious) or the first child of obj, skipping children that
        /// report themselves invisible when bVisibleOnly is set. Returns null if obj is null or no
        /// child qualifies.
        /// </summary>
        private static IHierarchicalObject GetDescendant_(
            IHierarchicalObject obj,
            bool bPrevious,
            bool bVisibleOnly)
        {
            if (obj == null)
            {
                return null;
            }

            var ctCount = obj.Children.Count;

            if (bPrevious)
            {
                while (ctCount > 0)
                {
                    ctCount--;
                    if (bVisibleOnly == false ||
                        IsVisible_(obj.Children[ctCount]))
                    {
                        return obj.Children[ctCount];
                    }
                }
            }
            else
            {
                // The counter starts at -1 and is incremented before the read, so index 0 is the
                // first one examined.
                for (ctCount = -1; ctCount < obj.Children.Count - 1;)
                {
                    ctCount++;
                    if (bVisibleOnly == false ||
                        IsVisible_(obj.Children[ctCount]))
                    {
                        return obj.Children[ctCount];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Scans the parent's Children backward or forward from obj's own position for the nearest
        /// sibling that passes the visibility filter. obj must have a parent, and its callers check
        /// this. If obj is not in the list, both directions give null.
        /// </summary>
        private static IHierarchicalObject GetSibling_(
            IHierarchicalObject obj,
            bool bPrevious,
            bool bVisibleOnly)
        {
            if (obj == null)
            {
                return null;
            }

            var ctCount = obj.Parent.Children.IndexOf(obj);

            if (bPrevious)
            {
                while (ctCount > 0)
                {
                    ctCount--;
                    if (bVisibleOnly == false ||
                        IsVisible_(obj.Parent.Children[ctCount]))
                    {
                        return obj.Parent.Children[ctCount];
                    }
                }
            }
            else
            {
                if (ctCount == -1)
                {
                    return null;
                }

                for (; ctCount < obj.Parent.Children.Count - 1;)
                {
                    ctCount++;
                    if (bVisibleOnly == false ||
                        IsVisible_(obj.Parent.Children[ctCount]))
                    {
                        return obj.Parent.Children[ctCount];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the node before or after obj in depth-first, parent-before-children order. Going
        /// back, it takes the previous sibling and descends to that sibling's deepest last child,
        /// or falls back to the parent when there is no previous sibling. Going forward, it takes
        /// the first child, then the next sibling, then the next sibling of the nearest ancestor
        /// that has one. With root→[A→[A1, A2], B], the node before B is A2, before A1 is A, and
        /// after A2 is B. A node without a parent gives null in either direction.
        /// </summary>
        private static IHierarchicalObject GetAdjacentObject_(
            IHierarchicalObject obj,
            bool bPrevious,
            bool bVisibleOnly)
        {
            if (obj == null)
                return null;

            var parent = obj.Parent;
            if (parent == null)
                return null;

            if (bPrevious)
            {
                var sibling = GetSibling_(obj, true, bVisibleOnly);

                // If no sibling, the item is first child so just return the parent
                if (sibling == null)
                    return parent;

                var lastDescendant = sibling;
                while (!bVisibleOnly || lastDescendant.Children.Count > 0)
                {
                    var child = GetDescendant_(lastDescendant, true, bVisibleOnly);
                    if (child == null)
                        break;
                    lastDescendant = child;
                }

                return lastDescendant;
            }
            else
            {
                if (!bVisibleOnly || obj.Children.Count > 0)
                {
                    // If it has children, just return the first one of those
                    var firstChild =
                            GetDescendant_
                            (obj,
                            false,
                            bVisibleOnly);
                    if (firstChild != null)
                        return firstChild;
                }

                // If it's last child, return parent's next sibling
                var sibling = GetSibling_(obj, false, bVisibleOnly);
                if (sibling != null)
                    return sibling;

                // Climbs one level per pass and stops before obj becomes a node with no parent, so
                // GetSibling_ is never called on the root.
                while (parent != null)
                {
                    // Get next sibling or next sibling of its parent upto root
                    var nextSibling = GetSibling_(obj, false, bVisibleOnly);
                    if (nextSibling != null)
                        return nextSibling;
                    obj = parent;
                    parent = parent.Parent;
                }

                return null;
            }
        }

        /// <summary>
        /// True when a visible node comes before obj in tree order and that node is not the root,
        /// so the first child of the root cannot move up.
        /// </summary>
        public static bool CanMoveObjectUp(IHierarchicalObject obj)
        {
            var previous = GetAdjacentObject_(obj, true, true);
            return (previous != null && previous.Parent != null);
        }

        /// <summary>
        /// Moves obj one step up in tree order; obj must have a parent. If obj is a first child,
        /// the previous node is its parent, and obj moves into the grandparent just before that
        /// parent. If the previous node is in a sibling's subtree, obj is appended to that node's
        /// parent. If the previous node is a plain sibling, obj takes its index and lands just
        /// before it: [A, B, C] with C moved up gives [A, C, B].
        /// </summary>
        public static void MoveObjectUp(IHierarchicalObject obj)
        {
            Guard.Against.Null(obj);

            var index = obj.Parent.Children.IndexOf(obj);
            var oldParent = obj.Parent;
            var newItem = GetAdjacentObject_(obj, true, true);
            IHierarchicalObject newParent = null;

            if (newItem == null || newItem.Parent == null)
                return;

            if (oldParent != newItem.Parent)
            {
                newParent = newItem.Parent;
                if (index == 0)
                    index = oldParent.Parent.Children.IndexOf(oldParent);
                else
                    index = newParent.Children.Count;
            }
            else
            {
                newParent = oldParent;
                index = newParent.Children.IndexOf(newItem);
            }

            MoveObject(obj, newParent, index);
        }

        /// <summary>
        /// True when a visible node follows obj in tree order and that node has a parent.
        /// </summary>
        public static bool CanMoveObjectDown(IHierarchicalObject obj)
        {
            var next = GetAdjacentObject_(obj, false, true);
            return (next != null && next.Parent != null);
        }

        /// <summary>
        /// Moves obj one step down; obj must have a parent. A last child moves into its grandparent
        /// just after its parent. Otherwise, if the next node has children or allows them, obj
        /// becomes its first child. Failing both, the two swap places, because the next node's
        /// index is read before obj is removed: [A, B, C] with A moved down gives [B, A, C].
        /// </summary>
        public static void MoveObjectDown(IHierarchicalObject obj)
        {
            Guard.Against.Null(obj);

            var parent = obj.Parent;
            var index = parent.Children.IndexOf(obj);

            var newItem = GetAdjacentObject_(obj, false, true);
            IHierarchicalObject newParent = null;

            if (newItem == null || newItem.Parent == null)
                return;

            if (index == parent.Children.Count - 1)
            {
                newParent = parent.Parent;
                index = newParent.Children.IndexOf(parent) + 1;
            }
            else if (newItem.Children.Count > 0 || newItem.AllowChildren)
            {
                newParent = newItem;
                index = 0;
            }
            else
            {
                newParent = parent;
                index = newParent.Children.IndexOf(newItem);
            }

            MoveObject(obj, newParent, index);
        }

        /// <summary>
        /// True only when obj has a previous sibling that allows children, the target MoveObjectIn
        /// picks for such an object.
        /// </summary>
        public static bool CanMoveObjectIn(IHierarchicalObject obj)
        {
            Guard.Against.Null(obj);

            var parent = obj.Parent;
            if (parent == null)
                return false;

            var index = parent.Children.IndexOf(obj);
            if (index <= 0)
                return false;

            return (obj.Parent.Children[index - 1].AllowChildren ? true : false);
        }

        /// <summary>
        /// Makes obj the last child of its previous sibling. A first child that has siblings
        /// becomes the first child of its next sibling instead. MoveObject leaves obj in place when
        /// the chosen target does not allow children.
        /// </summary>
        public static void MoveObjectIn(IHierarchicalObject obj)
        {
            Guard.Against.Null(obj);

            var parent = obj.Parent;
            if (parent == null)
                return;

            var index = parent.Children.IndexOf(obj);
            if (index > 0)
            {
                var newParent = obj.Parent.Children[index - 1];
                MoveObject(obj, newParent);
            }
            else if (parent.Children.Count > 1)
            {
                MoveObject(obj, parent.Children[index + 1], 0);
            }
        }

        /// <summary>
        /// True when obj has a grandparent to move into.
        /// </summary>
        public static bool CanMoveObjectOut(IHierarchicalObject obj)
        {
            Guard.Against.Null(obj);

            var parent = obj.Parent;
            if (parent == null)
                return false;

            if (parent.Parent == null)
                return false;

            return true;
        }

        /// <summary>
        /// Moves obj into its grandparent, right after its current parent: root→[P→[X]] becomes
        /// root→[P, X].
        /// </summary>
        public static void MoveObjectOut(IHierarchicalObject obj)
        {
            Guard.Against.Null(obj);

            var parent = obj.Parent;
            if (parent == null)
                return;

            if (parent.Parent == null)
                return;

            var index = parent.Parent.Children.IndexOf(parent);

            MoveObject(obj, parent.Parent, index + 1);
        }

        /// <summary>
        /// Follows last children recursively to the deepest last descendant, or returns obj itself
        /// when it has no children. No visibility filter is applied.
        /// </summary>
        private static IHierarchicalObject GetLastItem_(IHierarchicalObject obj)
        {
            if (obj.Children.Count > 0)
            {
                return GetLastItem_(obj.Children[obj.Children.Count - 1]);
            }
            return obj;
        }

        /// <summary>
        /// Returns obj's next sibling, or the next sibling of the nearest ancestor that has one.
        /// When the climb reaches a node without a parent, that node is returned.
        /// </summary>
        private static IHierarchicalObject GetFirstNextParent_(IHierarchicalObject obj)
        {
            var parent = obj.Parent;
            if (parent == null)
                return obj;
            var index = parent.Children.IndexOf(obj);
            if (index + 1 < parent.Children.Count)
            {
                return parent.Children[index + 1];
            }
 
            return GetFirstNextParent_(obj.Parent);
        }

        /// <summary>
        /// Selects obj's TreeViewItem by building the chain of objects from the root down to obj
        /// and following item containers one level at a time. The root is dropped because the tree
        /// view's top-level items are taken to be the root's children. UpdateLayout runs first so
        /// that containers are generated. If a container at any level is not generated, for example
        /// under a collapsed item, the method returns without selecting anything. A null obj or
        /// treeView throws.
        /// </summary>
        public static void SelectTreeViewItem(
            TreeView treeView,
            IHierarchicalObject obj)
        {
            Guard.Against.Null(obj);
            Guard.Against.Null(treeView, "treeView");
            treeView.UpdateLayout();
            var objects = new Stack<IHierarchicalObject>();
            objects.Push(obj);

            var parent = obj.Parent;
            while (parent != null)
            {
                objects.Push(parent);
                parent = parent.Parent;
            }

            if (objects.Count == 0)
            {
                return;
            }

            objects.Pop(); // discard root node
            var item = objects.Pop();
            // Math.Max turns a not-found index of -1 into 0, so the first top-level container is
            // used, while deeper levels stop on -1.
            int idx = Math.Max(0, item.Parent.Children.IndexOf(item));
            var nextContainer = treeView.ItemContainerGenerator.ContainerFromIndex(idx) as TreeViewItem;
            if (nextContainer == null)
            {
                return;
            }

            while (objects.Count > 0)
            {
                item = objects.Pop();
                idx = item.Parent.Children.IndexOf(item);
                if (idx < 0)
                {
                    return;
                }
                nextContainer = nextContainer.ItemContainerGenerator.ContainerFromIndex(idx) as TreeViewItem;
                if (nextContainer == null)
                {
                    return;
                }
            }

            nextContainer.IsSelected = true;
            treeView.Focus();
        }

        /// <summary>
        /// Counts the ancestors above obj: a root has depth 0 and its children have depth 1.
        /// </summary>
        public static int GetObjectDepth(IHierarchicalObject obj)
        {
            var depth = 0;
            IHierarchicalObject temp = obj;

            while (temp.Parent != null)
            {
                temp = temp.Parent;
                ++depth;
            }

            return depth;
        }

        // Private functions
        private static bool IsVisible_(IHierarchicalObject obj)
        {
            // Objects that do not implement IVisibleObject count as visible, so the visible-only
            // walks treat them like any other node.
            if (obj is IVisibleObject)
            {
                return ((IVisibleObject)obj).IsVisible;
            }
            return true;
        }
    }

    // Private helper class
    class WeakKeyDictionaryPair
    {
        /// <summary>
        /// The key is held through a WeakReference so it does not keep its target alive, while
        /// Value is an ordinary strong reference.
        /// </summary>
        public WeakReference Key;
        public object Value;
    }
}
