using System.Reflection;

namespace DotNetBrowser.Js {
    /// <summary>
    /// Pairs a reflected property with the name it is exposed under.
    /// </summary>
    internal class JsPropertyInfo {
        internal PropertyInfo Item {get;}
        internal string Name {get;}

        public JsPropertyInfo(string name, PropertyInfo item) {
            Name = name;
            Item = item;
        }
    }
}
