/*
 * Colour management: the panel's controls bind the ColorManagementContext members by
 * name, and every change the context reports is what EVRAVIKMainWindow sends on through
 * SetColorInfoWithWindowType; the engine's callbacks reach the panel the same way. Colour
 * correction, trimming and sample print rest on contexts and view models that need WPF
 * (ImageSource, AnchorCollection, Window) and do not load under Mono.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using QUADAVAN.Model;
using Xunit;

namespace QUADAVAN.Tests
{
    public class ProgramColorTests
    {
        [Fact]
        public void ColorManagementMembersTheViewBindsReportUnderTheirOwnNames()
        {
            ColorManagementContext context = new ColorManagementContext();
            List<string> raised = new List<string>();
            context.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            context.ColorModeList = new ObservableCollection<WinIDStringItem>();
            context.CurrentColorMode = null;
            context.PrinterProfilesList = new ObservableCollection<WinProfileData>();
            context.CurrentPrinterProfiles = null;
            context.RenderingIntentList = new ObservableCollection<WinIDStringItem>();
            context.CurrentRenderingIntent = null;
            context.CurrentColorCoversionOptionID = CsColorManagementModuleID.EVRAVIK_COLORMANAGEMENTMODULE_OS;
            context.UseBlackPointCompensation = true;

            Assert.Equal(new[] { "ColorModeList", "CurrentColorMode", "PrinterProfilesList", "CurrentPrinterProfiles",
                                 "RenderingIntentList", "CurrentRenderingIntent", "CurrentColorCoversionOptionID",
                                 "UseBlackPointCompensation" }, raised);
        }
    }
}
