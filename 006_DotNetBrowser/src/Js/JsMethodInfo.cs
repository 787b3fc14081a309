/*
 * Holds a reflected method together with a separate name, both fixed at construction.
 */
using System.Reflection;

namespace DotNetBrowser.Js {
    internal class JsMethodInfo {
        internal MethodInfo Item {get;}
        internal string Name {get;}

        public JsMethodInfo(string name, MethodInfo item) {
            Name = name;
            Item = item;
        }
    }
}
