/*
 * Holds a reflected field together with a separate name, both fixed at construction.
 */
using System.Reflection;

namespace DotNetBrowser.Js {
    internal class JsFieldInfo {
        internal FieldInfo Item {get;}
        internal string Name {get;}

        public JsFieldInfo(string name, FieldInfo item) {
            Name = name;
            Item = item;
        }
    }
}
