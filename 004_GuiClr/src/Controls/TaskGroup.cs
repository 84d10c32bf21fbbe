/*
 * Holds a name and an observable list of IViewCommand items, which callers can change directly
 * through TaskItems. The group counts as valid only while that list holds at least one item, and
 * Dispose empties it.
 */
using GuiClr.WpfBase;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GuiClr.Controls
{
    public class TaskGroup : IDisposable
    {
        public TaskGroup(string name)
        {
            m_name = name;
        }

        public void Dispose()
        {
            m_items.Clear();
        }

        public string Name
        {
            get { return m_name; }
        }

        public IList<IViewCommand> TaskItems
        {
            get { return m_items; }
        }

        public bool IsValid
        {
            get { return (m_items.Count > 0); }
        }

        private string m_name;
        private ObservableCollection<IViewCommand> m_items = new ObservableCollection<IViewCommand>();
    }
}
