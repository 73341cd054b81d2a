using System;
using System.Collections.Generic;

namespace ValleRa
{
    // ItemList class is a simple list for classes of Item objects.
    // Advantage of a custom list over built-in and more complex ones is that
    // the hierarchy of classes of items can be preserved.
    public class ItemList
    {
        public void Add(I item)
        {
            // The list is created on first Add, and Clear discards it, so a null list means empty.
            if (l == null) l = new List<I>();
            l.Add(item);
        }

        public I Find(string name)
        {
            if (l != null)
            {
                foreach (I item in l)
                {
                    // Add accepts duplicate names, so only the first matching item is returned.
                    if (item.Equals(name)) return item;
                }
            }
            return null;
        }

        public void Clear()
        {
            if (l != null)
            {
                foreach (I item in l)
                {
                    // Each item's Delete runs before the list is dropped; subclasses can override
                    // Delete to release their own data.
                    item.Delete();
                }
            }
            l = null;
        }

        public class I
        {
            public I(string name)
            {
                typeName = name;
            }

            public string GetTypeName() { return typeName; }

            public bool Equals(string name)
            {
                return StringUtil.Equal(typeName, name, false);
            }
            public bool Equals(I other)
            {
                return other.Equals(typeName);
            }

            public virtual void Delete()
            {
                typeName = null;
            }

            private string typeName;
        }

        protected List<I> l;
    }
}
