// Stand-in for UnityScript.Lang.Array, the JavaScript-style list of the UnityScript library: a
// small working replacement over a List<object>, with only the members the calendar scripts call.
using System.Collections.Generic;

namespace UnityScript.Lang
{
    public class Array
    {
        private readonly List<object> items;

        public Array(params object[] items)
        {
            this.items = new List<object>(items);
        }

        public int length
        {
            get { return items.Count; }
        }

        public object this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public void push(object value)
        {
            items.Add(value);
        }

        public override string ToString()
        {
            return string.Join(",", items);
        }
    }
}
