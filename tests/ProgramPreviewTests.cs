/*
 * The program's thumbnails, layout and panels (QUADAVAN) through its Model classes, which load
 * under Mono where they touch no WPF type: the thumbnail list reports a use-flag change by the
 * item's current position (what ThumbnailListContext sends with SetUseThumbnail); the roll-paper
 * layout settings notify under the names the main window maps to its controller calls; an area
 * state opens and closes the panel the main window watches. ThumbnailInformation, the preview
 * (PreviewAreaContext) and UIStateManager hold WPF types and are left untested.
 */
using System.Collections.Generic;
using System.ComponentModel;
using QUADAVAN.Model;
using QUADAVAN.Model.ListItem;
using Xunit;

namespace QUADAVAN.Tests
{
    public class ProgramPreviewTests
    {
        /// <summary>Returns the names a model raises while the action runs.</summary>
        static List<string> Raised(INotifyPropertyChanged model, System.Action action)
        {
            var names = new List<string>();
            PropertyChangedEventHandler handler = (s, e) => names.Add(e.PropertyName);
            model.PropertyChanged += handler;
            action();
            model.PropertyChanged -= handler;
            return names;
        }

        /// <summary>An item of the list with one flag, as ThumbnailInformation's IsUse.</summary>
        class Flag : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;
            public void Toggle() { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsUse")); }
        }

        [Fact]
        public void ThumbnailUseFlagIsReportedAtTheItemsCurrentPosition()
        {
            Flag first = new Flag(), second = new Flag(), third = new Flag();
            var list = new NotifiableCollection<Flag> { first, second, third };
            var reported = new List<KeyValuePair<int, string>>();
            list.ItemChanged += (s, e) => reported.Add(new KeyValuePair<int, string>(e.Index, e.PropertyName));

            // A dragged thumbnail reports its use flag at the place it was moved to.
            list.Move(0, 2);
            first.Toggle();
            Assert.Equal(new[] { new KeyValuePair<int, string>(2, "IsUse") }, reported);

            // A thumbnail taken off the list, or a list cleared for a new one, reports no more.
            list.Remove(second);
            list.Clear();
            second.Toggle();
            third.Toggle();
            Assert.Single(reported);

            // A list built from thumbnails already held reports them too.
            var copied = new NotifiableCollection<Flag>(new[] { first });
            copied.ItemChanged += (s, e) => reported.Add(new KeyValuePair<int, string>(e.Index, e.PropertyName));
            first.Toggle();
            Assert.Equal(2, reported.Count);
        }

        [Fact]
        public void RollPaperLayoutSettingsNotifyUnderTheNamesTheMainWindowSends()
        {
            var settings = new RollPaperLayoutSettingsContext();
            Assert.Equal(new[] { "IsRotate90Angle" }, Raised(settings, () => settings.IsRotate90Angle = true));
            Assert.Equal(new[] { "IsScale" }, Raised(settings, () => settings.IsScale = true));
            Assert.Equal(new[] { "PrintScaleType" }, Raised(settings, () => settings.PrintScaleType = CS_PRINTSCALE_TYPE.PRINTSCALE_TYPE_FIT_IMAGESIZE));
            Assert.Equal(new[] { "CurrentRollPaperMarginAlignment" }, Raised(settings, () => settings.CurrentRollPaperMarginAlignment = null));
        }

        [Fact]
        public void AreaStateOpensAndClosesThePanel()
        {
            var area = new UIAreaStateWrapper();
            Assert.False(area.IsOpened);
            Assert.Contains("IsOpened", Raised(area, () => area.State = CS_UIAREASTATE.OPEN));
            Assert.True(area.IsOpened);
            area.State = CS_UIAREASTATE.CLOSE;
            Assert.False(area.IsOpened);
        }
    }
}
