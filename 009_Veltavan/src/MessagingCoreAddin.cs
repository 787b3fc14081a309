/*
 * Declares a RightNow automation add-in that ignores the automation context it is given and always
 * reports successful initialization.
 */
using System;
using System.AddIn;
using RightNow.AddIns.AddInViews;

namespace Veltavan
{
    [AddIn("Galvenia Messaging Core", Version = "1.1.0.0")]
    public class MessagingCoreAddin : IAutomationClient
    {
        /// <summary>
        /// The context is discarded, not stored.
        /// </summary>
        public void SetAutomationContext(IAutomationContext context)
        {
        }

        public bool Initialize(IGlobalContext context)
        {
            return true;
        }
    }
}
