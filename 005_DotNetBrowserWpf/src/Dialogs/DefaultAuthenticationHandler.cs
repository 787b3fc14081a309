/*
 * Answers a browser request for credentials by showing an AuthenticationDialog, owned by the
 * parent's window, and turning the user's choice into an AuthenticateResponse. The dialog runs
 * inside a synchronous dispatcher Invoke, so the calling thread waits for the user, and the result
 * leaves the lambda through a captured local.
 */
using System.Windows;
using DotNetBrowser.Handlers;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Wpf.Extensions;

namespace DotNetBrowser.Wpf.Dialogs
{
    /// <summary>
    ///     A default authentication handler.
    /// </summary>
    /// <see cref="AuthenticationHandler"/>
    public class DefaultAuthenticationHandler : DialogHandlerBase, 
                                                IHandler<AuthenticateParameters, AuthenticateResponse>
    {
        /// <summary>
        ///     Initializes new instance with specified parent.
        /// </summary>
        /// <param name="parent">Parent for authentication dialog.</param>
        public DefaultAuthenticationHandler(DependencyObject parent) : base(parent)
        {
        }

        /// <inheritdoc />
        public AuthenticateResponse Handle(AuthenticateParameters parameters)
        {
            // Starts as Cancel so that all of these end as a cancelled request: cancelling or
            // closing the dialog, a missing dispatcher, or an exception swallowed by the Invoke
            // wrapper.
            var response = AuthenticateResponse.Cancel();
            this.Invoke(() =>
            {
                var dialog = new AuthenticationDialog
                {
                    DialogTitle = "Authentication Required",
                    LoginActionText = "Log In",
                    CancelActionText = "Cancel",
                    Message = $"{parameters.Url} requires a username and password.",
                    Owner = GetOwnerWindow()
                };

                // ShowDialog returns a nullable bool, and null counts as false, so only the log-in
                // button continues with the entered credentials.
                if (dialog.ShowDialog().GetValueOrDefault())
                {
                    response = AuthenticateResponse.Continue(dialog.UserName, dialog.GetPassword());
                }

                ParentControlFocus();
            });
            return response;
        }
    }
}
