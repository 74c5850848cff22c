/*
 * The bridge (ALVIVIO): ARWinUIController drops every guarded call while the native controller is
 * not initialized, so the program may call it from the start, before Initialize, without reaching
 * the native core. Two correction settings that differ in any tone table's count are not equal.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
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

        [Fact]
        public void CorrectionSettingCompareSeesFifthToneTableCount()
        {
            // Two zeroed correction records whose only difference is the fifth tone table's count
            // (offset 716): 0 in the first, 2 in the other. Module1.mwo must not call them equal.
            Assembly bridge = typeof(ARWinUIController).Assembly;
            MethodInfo compare = bridge.GetType("Module1").GetMethod("mwo", BindingFlags.NonPublic | BindingFlags.Static);
            IntPtr first = Marshal.AllocHGlobal(720);
            IntPtr other = Marshal.AllocHGlobal(720);
            try
            {
                Marshal.Copy(new byte[720], 0, first, 720);
                Marshal.Copy(new byte[720], 0, other, 720);
                Marshal.WriteInt32(other, 716, 2);
                Assert.False((bool)compare.Invoke(null, new object[] { first, other }));
            }
            finally
            {
                Marshal.FreeHGlobal(first);
                Marshal.FreeHGlobal(other);
            }
        }
    }
}
