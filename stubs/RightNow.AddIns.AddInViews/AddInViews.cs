// Stand-in for RightNow.AddIns.AddInViews.dll, the interface assembly of the Oracle RightNow agent
// desktop that add-ins build against (not on NuGet). It holds only the members 009_Veltavan uses.
namespace RightNow.AddIns.AddInViews
{
    /// <summary>
    /// What the host hands an add-in when it loads it.
    /// </summary>
    public interface IGlobalContext
    {
    }

    /// <summary>
    /// What the host hands an automation add-in once automation is available.
    /// </summary>
    public interface IAutomationContext
    {
    }

    /// <summary>
    /// Every add-in: the host calls Initialize first; false means the add-in failed to start.
    /// </summary>
    public interface IAddInBase
    {
        bool Initialize(IGlobalContext context);
    }

    /// <summary>
    /// An add-in that the host drives through automation.
    /// </summary>
    public interface IAutomationClient : IAddInBase
    {
        void SetAutomationContext(IAutomationContext context);
    }
}
