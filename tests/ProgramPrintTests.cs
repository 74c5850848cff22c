/*
 * The program's print settings (QUADAVAN) through its Model contexts, which
 * load under Mono: what the print settings panel and the custom quality dialog edit notifies under
 * the names EVRAVIKMainWindow.Event_PrinterSettingChanged sends to the controller, and everything
 * they show notifies under its own name; the custom paper size and roll paper option dialogs'
 * view models listen for names their contexts raise; an applied custom paper size list and current
 * size stay in the context the engine's callbacks and the dialog share. The view models, windows
 * and CallbackReceiver hold WPF types and do not load under Mono.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using QUADAVAN.Model;
using QUADAVAN.Model.ListItem;
using Xunit;

namespace QUADAVAN.Tests
{
    public class ProgramPrintTests
    {
        /// <summary>Reads a file of the repository by its path from the root.</summary>
        static string Source(string path)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "QUADAVAN.slnx")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return File.ReadAllText(Path.Combine(dir, path));
        }

        /// <summary>The first groups of the pattern's matches.</summary>
        static List<string> Names(string text, string pattern)
        {
            return Regex.Matches(text, pattern).Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToList();
        }

        /// <summary>Returns the names a model raises while its property gets another value.</summary>
        static List<string> RaisedBySetting(INotifyPropertyChanged model, string name)
        {
            PropertyInfo property = model.GetType().GetProperty(name);
            Assert.True(property != null, name);
            object value = null;
            if (property.PropertyType == typeof(bool)) value = !(bool)property.GetValue(model);
            if (property.PropertyType == typeof(int)) value = (int)property.GetValue(model) + 1;
            if (property.PropertyType == typeof(string)) value = "x";
            var raised = new List<string>();
            PropertyChangedEventHandler handler = (s, e) => raised.Add(e.PropertyName);
            model.PropertyChanged += handler;
            property.SetValue(model, value);
            model.PropertyChanged -= handler;
            return raised;
        }

        [Theory]
        [InlineData("View/UserControls/UserPrintSetting.xaml")]
        [InlineData("View/Windows/CustomQualityWindow.xaml")]
        public void PrintSettingsTheViewEditsReachTheMainWindowsControllerCalls(string xaml)
        {
            string view = Source("QUADAVAN/src/" + xaml);
            string window = Source("QUADAVAN/src/View/Windows/EVRAVIKMainWindow.xaml.cs");
            int start = window.IndexOf("void Event_PrinterSettingChanged");
            List<string> sent = Names(window.Substring(start, window.IndexOf("void Event_LayoutOptionsChanged") - start), "case \"(\\w+)\"");
            List<string> edited = Names(view, "(?:SelectedItem|SelectedValue|IsChecked|QualityValue)=\"\\{Binding MainPrintSetting\\.(\\w+)");
            Assert.NotEmpty(edited);

            var context = new PrinterSettingsContext();
            foreach (string name in Names(view, "\\{Binding MainPrintSetting\\.(\\w+)"))
            {
                Assert.Equal(new[] { name }, RaisedBySetting(context, name));
            }
            foreach (string name in edited)
            {
                Assert.Contains(name, sent);
            }
        }

        [Fact]
        public void PrintQualityListIsReplacedOnlyWhenAnEntryDiffers()
        {
            var context = new PrinterSettingsContext();
            context.PrintQualityList = new ObservableCollection<ComboBoxItemIDString> { new ComboBoxItemIDString(1, "Standard"), new ComboBoxItemIDString(2, "High") };
            var raised = new List<string>();
            context.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            context.PrintQualityList = new ObservableCollection<ComboBoxItemIDString> { new ComboBoxItemIDString(1, "Standard"), new ComboBoxItemIDString(2, "High") };
            Assert.Empty(raised);
            var changed = new ObservableCollection<ComboBoxItemIDString> { new ComboBoxItemIDString(1, "Standard"), new ComboBoxItemIDString(3, "High") };
            context.PrintQualityList = changed;
            Assert.Same(changed, context.PrintQualityList);
            context.PrintQualityList = new ObservableCollection<ComboBoxItemIDString> { new ComboBoxItemIDString(1, "Standard") };
            Assert.Equal(new[] { "PrintQualityList", "PrintQualityList" }, raised);
        }

        [Theory]
        [InlineData("ViewModel/Windows/CustomPaperSizeWindowViewModel.cs", typeof(CustomPaperSizeSettingsContext))]
        [InlineData("ViewModel/Windows/RollPaperOptionSettingWindowViewModel.cs", typeof(RollPaperOptionContext))]
        public void DialogViewModelsListenForNamesTheirContextsRaise(string viewModel, Type contextType)
        {
            List<string> heard = Names(Source("QUADAVAN/src/" + viewModel), "(?:case |PropertyName == )\"(\\w+)\"");
            Assert.NotEmpty(heard);
            var context = (INotifyPropertyChanged)Activator.CreateInstance(contextType, ARWinUIController.GetController());
            foreach (string name in heard)
            {
                Assert.Equal(new[] { name }, RaisedBySetting(context, name));
            }
        }

        [Fact]
        public void AppliedCustomPaperSizesStayInTheListAndTheCurrentSize()
        {
            var context = new CustomPaperSizeSettingsContext(ARWinUIController.GetController());
            var card = new CustomPaperSizeInformation { CustomPaperName = "Card", Width = 10000, Height = 15000 };
            var raised = new List<string>();
            context.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            context.UpdateCustomPaperSizeList(new[] { card });
            Assert.Equal(new[] { "PaperSizeList" }, raised);
            Assert.Same(card, context.PaperSizeList.Single());

            context.SetCurrent(card);
            Assert.Equal("Card", context.CurrentName);
            Assert.Equal(10000, context.CurrentWidth);
            Assert.Equal(15000, context.CurrentHeight);
            context.SetCurrent(null);
            Assert.Equal(string.Empty, context.CurrentName);
            Assert.Equal(0, context.CurrentWidth + context.CurrentHeight);
        }
    }
}
