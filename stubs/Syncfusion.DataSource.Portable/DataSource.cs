// Stand-in for Syncfusion.DataSource.Portable (not served here): the list data source behind
// SfListView. DisplayItems holds the source's items in order; with a GroupDescriptor they are
// grouped by that property (in order of first appearance), each group's GroupResult header
// followed by its items.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Syncfusion.DataSource
{
    public class DataSource
    {
        IEnumerable source;

        public DataSource()
        {
            GroupDescriptors.CollectionChanged += (s, e) => Refresh();
        }

        public IEnumerable Source
        {
            get => source;
            set { source = value; Refresh(); }
        }

        public ObservableCollection<GroupDescriptor> GroupDescriptors { get; } = new ObservableCollection<GroupDescriptor>();

        public ReadOnlyCollection<object> DisplayItems { get; private set; } = new ReadOnlyCollection<object>(new List<object>());

        public void Refresh()
        {
            var items = source?.Cast<object>().ToList() ?? new List<object>();
            var display = items;
            var group = GroupDescriptors.FirstOrDefault();
            if (group != null)
            {
                display = new List<object>();
                foreach (var g in items.GroupBy(group.KeyOf))
                {
                    display.Add(new GroupResult(g.Key));
                    display.AddRange(g);
                }
            }
            DisplayItems = display.AsReadOnly();
        }
    }

    public class GroupDescriptor
    {
        public string PropertyName { get; set; }

        internal object KeyOf(object item) => item?.GetType().GetProperty(PropertyName)?.GetValue(item);
    }

    public class GroupResult
    {
        public GroupResult(object key) => Key = key;

        public object Key { get; }
    }
}
