/*
 * Linux IME behavior that routes text through a LinuxViewInputMethodClient and maps its hooks onto
 * that client. An input-method reset begins preedit cancellation and the finished reset completes
 * it. Each forwarded key down starts a new input generation, and unsubscribing detaches the
 * widget. Gaining focus clears the widget's native keyboard focus.
 */
using Avalonia.Input;
using DotNetBrowser.AvaloniaUi.Input.Ime;
using DotNetBrowser.Browser.Widgets;

namespace DotNetBrowser.AvaloniaUi.Linux
{
	internal sealed class LinuxImeBehavior : ImeBehavior
	{
		private readonly LinuxViewInputMethodClient client;

		public LinuxImeBehavior(OffScreenView presenter) : base(presenter)
		{
			client = new LinuxViewInputMethodClient(presenter);
			Client = client;
		}

		protected override bool UsesManagedTextInput => true;

		internal override bool ResetsInputMethodOnFocusChange => true;

		public override void OnGotFocus(IRenderWidget widget) => widget?.SetNativeKeyboardFocused(false);

		public override void OnInputMethodResetting(IRenderWidget widget) => client.BeginPreeditCancellation(widget);

		/// <summary>
		/// Nothing happens between OnInputMethodResetting and OnInputMethodResetFinished; the
		/// client already holds the state it needs.
		/// </summary>
		public override void OnInputMethodReset(IRenderWidget widget) { }

		public override void OnInputMethodResetFinished() => client.CompleteInputMethodReset();

		public override bool ShouldForwardKeyDown(IRenderWidget widget, Key key)
		{
			// Starting a new generation ends any pending cancellation and applies any deferred
			// preedit clear before the key reaches the widget; the key is always forwarded.
			client.StartNewInputGeneration();
			return true;
		}

		public override bool ShouldForwardKeyUp(IRenderWidget widget, Key key) => true;

		public override void Unsubscribe(IRenderWidget widget) => client.Detach(widget);
	}
}
