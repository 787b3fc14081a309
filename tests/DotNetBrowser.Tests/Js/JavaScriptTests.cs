/*
 * Runs scripts in a page and checks how JavaScript values, objects, collections, errors and web
 * storage reach .NET and return to the page. Each test gets a new engine and a browser. Before any
 * test runs, the browser loads a data URL page that defines a point object with x and y, a sum
 * method, a throwing fail method and a twice function. Run and ExecuteJavaScript block on the
 * task's Result, so each check sees the script's value before the next line runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Frames;
using DotNetBrowser.Frames.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Js;
using DotNetBrowser.Js.Collections;
using DotNetBrowser.Tests.Frames;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Js
{
    /// <summary>
    /// JavaScript of a page and the objects it hands to .NET, behind the license check.
    /// </summary>
    public class JavaScriptTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test has its own engine, and
        /// Dispose closes it.
        /// </summary>
        private readonly DotNetBrowser.Engine.IEngineImpl engine = TestEngine.Create();
        private readonly IBrowser browser;

        public JavaScriptTests()
        {
            browser = engine.CreateBrowser();
            // The load is awaited so that point and twice are defined before any test runs a
            // script.
            browser.Navigation.LoadUrl(FrameTests.DataUrl(
                "<script>var point = { x: 1, y: 2, sum: function () { return this.x + this.y; }, " +
                "fail: function () { throw new Error('Broken'); } };" +
                "function twice(v) { return 2 * v; }</script>")).Wait();
        }

        public void Dispose() => engine.Dispose();

        private IFrame Frame => browser.MainFrame;

        /// <summary>
        /// Blocks until the script finishes and returns its value untyped, so callers compare it
        /// against .NET types.
        /// </summary>
        private object Run(string script) => Frame.ExecuteJavaScript(script).Result;

        [Fact]
        public void ScriptResultsArriveAsDotNetValues()
        {
            // JavaScript numbers arrive as double, so integer results are compared with 42.0, not
            // 42.
            Assert.Equal(42.0, Run("40 + 2"));
            Assert.Equal("text", Run("'te' + 'xt'"));
            Assert.Equal(true, Run("1 < 2"));
            Assert.Null(Run("null"));
            var point = Assert.IsAssignableFrom<IJsObject>(Run("point"));
            Assert.Equal(1.0, point.Properties["x"]);
            var array = Assert.IsAssignableFrom<IJsArray>(Run("[1, 'two', false]"));
            // Each array element is converted by its own type: a number becomes a double, a string
            // a string, and a boolean a bool.
            Assert.Equal(new object[] { 1.0, "two", false }, array.ToReadOnlyList());
        }

        [Fact]
        public void PromiseGivesItsResult()
        {
            // Resolving 21 and doubling it in then gives 42, which reaches .NET through the
            // promise's Then callback.
            var promise = Frame.ExecuteJavaScript<IJsPromise>("Promise.resolve(21).then(function (v) { return v * 2; })").Result;
            var result = new TaskCompletionSource<object>();

            promise.Then(value => result.SetResult(value));

            // The ten-second bound makes a promise that never settles fail the test instead of
            // hanging it.
            Assert.True(result.Task.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(42.0, result.Task.Result);
        }

        [Fact]
        public void ScriptErrorIsJsException()
        {
            var point = Frame.ExecuteJavaScript<IJsObject>("point").Result;

            // The Error thrown by fail surfaces as a JsException, and its message keeps the
            // script's text.
            var error = Assert.Throws<JsException>(() => point.Invoke("fail"));

            Assert.Contains("Broken", error.Message);
        }

        [Fact]
        public void ObjectPropertiesAreReadWrittenAndItsMethodsAndFunctionsCalled()
        {
            var point = Frame.ExecuteJavaScript<IJsObject>("point").Result;

            // The int 10 written from .NET reads back as 10.0 in the page, so sum gives 10 + 2 =
            // 12.
            point.Properties["x"] = 10;
            Assert.Equal(10.0, Run("point.x"));
            Assert.Equal(12.0, point.Invoke("sum"));
            Assert.True(point.Properties.Contains("y"));
            // Remove returns true because y existed, and afterwards Contains reports it gone.
            Assert.True(point.Properties.Remove("y"));
            Assert.False(point.Properties.Contains("y"));

            var twice = Frame.ExecuteJavaScript<IJsFunction>("twice").Result;
            // A null receiver is passed as the this value, and twice(4) gives 8.0.
            Assert.Equal(8.0, twice.Invoke(null, 4));
        }

        [Fact]
        public void CollectionsMakeTheRoundTrip()
        {
            // An assignment expression evaluates to the assigned array, so the result is the same
            // object as window.list. Writing index 2 grows it to three elements, and Count is
            // unsigned, hence 3UL.
            var array = Frame.ExecuteJavaScript<IJsArray>("window.list = [1, 2]").Result;
            array[2] = 3;
            Assert.Equal(3UL, array.Count);
            Assert.Equal(3.0, Run("list[2]"));

            var map = Frame.ExecuteJavaScript<IJsMap>("window.map = new Map([['a', 1]])").Result;
            map["b"] = 2;
            Assert.Equal(2.0, Run("map.get('b')"));
            // Map keys and values convert back as well: 'a' maps to 1.0 and 'b' maps to 2.0.
            Assert.Equal(new Dictionary<object, object> { ["a"] = 1.0, ["b"] = 2.0 }, map.ToReadOnlyDictionary());

            var set = Frame.ExecuteJavaScript<IJsSet>("window.set = new Set(['x'])").Result;
            set.Add("y");
            Assert.True(set.Contains("x"));
            Assert.Equal(true, Run("set.has('y')"));

            // The buffer of a three-byte Uint8Array has a Count of 3 as a long, and its bytes come
            // back in order.
            var buffer = Frame.ExecuteJavaScript<IJsArrayBuffer>("new Uint8Array([7, 8, 9]).buffer").Result;
            Assert.Equal(3L, buffer.Count);
            Assert.Equal(new byte[] { 7, 8, 9 }, buffer.ToByteArray());

            var symbol = Frame.ExecuteJavaScript<IJsSymbol>("window.key = Symbol('key')").Result;
            Assert.Equal("key", symbol.Description);
            var holder = Frame.ExecuteJavaScript<IJsObject>("window.holder = {}").Result;
            // A symbol can serve as a property key; the page reads the value back through the same
            // symbol, stored in window.key.
            holder.Properties[symbol] = "by symbol";
            Assert.Equal("by symbol", Run("holder[key]"));
        }

        [Fact]
        public void PropertyThePageRefusesIsPropertyUpdateException()
        {
            // A frozen object refuses writes, so the assignment throws PropertyUpdateException and
            // x stays at 1.0.
            var frozen = Frame.ExecuteJavaScript<IJsObject>("Object.freeze({ x: 1 })").Result;

            Assert.Throws<PropertyUpdateException>(() => frozen.Properties["x"] = 2);
            Assert.Equal(1.0, frozen.Properties["x"]);
        }

        [Fact]
        public void FrameCreatesJavaScriptCollections()
        {
            // The function joins its four arguments: "ab" from the array, 5 from the map, 3 from
            // the set's size and 9 from byte 1 of the buffer, giving "ab539".
            var join = Frame.ExecuteJavaScript<IJsFunction>(
                "(function (a, m, s, b) { return a.join('') + m.get('k') + s.size + new Uint8Array(b)[1]; })").Result;

            var result = join.Invoke(null,
                Frame.CreateJsArray(new[] { "a", "b" }),
                Frame.CreateJsMap((IDictionary<string, int>) new Dictionary<string, int> { ["k"] = 5 }),
                Frame.CreateJsSet(new[] { 1, 2, 3 }),
                Frame.CreateJsArrayBuffer(new byte[] { 1, 9 }));

            Assert.Equal("ab539", result);
        }

        /// <summary>
        /// A .NET object exposed to script. Its indexer only knows key 1, so any other index throws
        /// KeyNotFoundException.
        /// </summary>
        public class Calculator
        {
            private readonly Dictionary<int, string> names = new Dictionary<int, string> { [1] = "one" };

            public int Add(int a, int b) => a + b;

            public string this[int index] => names[index];
        }

        [Fact]
        public void ScriptCallsMethodAndIndexerOfDotNetObject()
        {
            // The CamelCase response lets script call the .NET method Add as add.
            browser.ConvertJsNameHandler = new Handler<ConvertJsNameParameters, ConvertJsNameResponse>(
                p => ConvertJsNameResponse.CamelCase);
            var window = Frame.ExecuteJavaScript<IJsObject>("window").Result;

            // Assigning a .NET object to a window property makes it reachable from script under
            // that name.
            window.Properties["calculator"] = new Calculator();

            Assert.Equal(5.0, Run("calculator.add(2, 3)"));
            Assert.Equal("one", Run("calculator[1]"));
        }

        [Fact]
        public void InjectedJavaScriptAndCssReachEveryFrame()
        {
            var injected = new List<Task>();
            // The handler runs once for each frame. Its script tasks are collected so the test can
            // wait for them, and two are expected: one for the main frame and one for the iframe.
            browser.InjectJsHandler = new Handler<InjectJsParameters>(
                p => injected.Add(p.Frame.ExecuteJavaScript("window.injected = 'yes'")));
            browser.InjectCssHandler = new Handler<InjectCssParameters, InjectCssResponse>(
                p => InjectCssResponse.Inject("p { color: red; }"));

            browser.Navigation.LoadUrl(FrameTests.DataUrl("<p>Text</p><iframe srcdoc='&lt;p&gt;Child&lt;/p&gt;'></iframe>")).Wait();
            Task.WaitAll(injected.ToArray());

            IFrame child = browser.MainFrame.Children.Single();
            Assert.Equal(2, injected.Count);
            Assert.Equal("yes", child.ExecuteJavaScript("window.injected").Result);
            // The injected CSS shows up as the text of a style element in the main frame, and
            // inside the child frame's HTML.
            Assert.Equal("p { color: red; }", Run("document.querySelector('style').textContent"));
            Assert.Contains("p { color: red; }", child.Html);
        }

        [Fact]
        public void WebStorageIsReadWrittenAndCleared()
        {
            // A file URL gives the page an origin that web storage accepts, unlike the data URL
            // page loaded by the constructor.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".html");
            System.IO.File.WriteAllText(file, "<p>Storage</p>");
            browser.Navigation.LoadUrl(new Uri(file).AbsoluteUri).Wait();
            IWebStorage storage = Frame.LocalStorage;

            storage["color"] = "blue";
            Run("localStorage.setItem('size', 'large')");

            Assert.Equal("blue", Run("localStorage.getItem('color')"));
            Assert.Equal("large", storage["size"]);
            // Keys come back in the order they were written: color, then size.
            Assert.Equal(new[] { "color", "size" }, storage.Keys);
            storage.Remove("color");
            Assert.False(storage.Contains("color"));
            storage.Clear();
            Assert.Equal(0, storage.Count);
            // Session storage was never written, so it stays empty.
            Assert.Equal(0, Frame.SessionStorage.Count);
        }

        [Fact]
        public void WebStorageOfOpaqueOriginIsSecurityError()
        {
            // This test stays on the constructor's data URL page, and writing to its local storage
            // throws.
            Assert.Throws<WebStorageSecurityException>(() => Frame.LocalStorage["color"] = "blue");
        }
    }
}
