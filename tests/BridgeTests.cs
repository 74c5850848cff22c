/*
 * The bridge (ALVIVIO): ARWinUIController drops every guarded call while the native controller is
 * not initialized, so the program may call it from the start, before Initialize, without reaching
 * the native core.
 */
using Xunit;

namespace QUADAVAN.Tests
{
    public class BridgeTests
    {
        [Fact]
        public void GuardedCallsBeforeInitializeAreNoOps()
        {
            ARWinUIController controller = ARWinUIController.GetController();
            Assert.Same(controller, ARWinUIController.GetController());

            // None of these may reach the native core, which is absent here.
            controller.SetMediaWithWindowType(1, CS_WINDOWTYPE.MAIN);
            controller.SetPrinterWithWindowType("printer", "driver", CS_WINDOWTYPE.MAIN);
            controller.SetWindowRectWithWindowType(new System.Windows.Rect(0, 0, 10, 10), CS_WINDOWTYPE.MAIN, CS_WINDOWSTATE.NORMAL);
            controller.ChangePrintOrder(new System.Collections.Generic.List<int> { 2, 0 }, 1);
            controller.SetColorInfoWithWindowType(null, CS_WINDOWTYPE.MAIN);
            Assert.False(controller.CanOpenSubWindowWithType(CS_WINDOWTYPE.TRIMMING));

            // Unlocking does not open the guard while the controller is not initialized.
            controller.LockAR();
            controller.UnlockAR();
            Assert.True(controller.IsARLocked());
        }
    }
}
