/*
 * The program's print options and settings dialogs (QUADAVAN): the engine's callbacks write
 * PrintOptionContext and ExSettingsContext, and PrintOptionWindow.xaml and ExSettingWindow.xaml show
 * them through bindings, so each bound property must notify under the name the XAML binds; the
 * copy count also reaches the main window's copies field through its "NumOfCopy" subscription.
 * The windows, the menu commands, the callback receiver and the print path need WPF or the native
 * core, which do not load under Mono, so print, help, about and the guide page are left untested.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using QUADAVAN.Model;
using Xunit;

namespace QUADAVAN.Tests
{
    public class ProgramOutputTests
    {
        /// <summary>A value of the property's type that differs from the current one.</summary>
        static object Other(object current, Type type)
        {
            if (type == typeof(bool)) return !(bool)current;
            if (type == typeof(int)) return (int)current + 1;
            if (type == typeof(string)) return current + "x";
            if (type.IsEnum) return Enum.GetValues(type).Cast<object>().First(v => !v.Equals(current));
            return null;
        }

        [Theory]
        [InlineData("PrintOptionWindow.xaml", typeof(PrintOptionContext), "PrintOption", "NumOfCopy")]
        [InlineData("ExSettingWindow.xaml", typeof(ExSettingsContext), "ExSettings", null)]
        public void DialogBindingsNameTheContextNotifications(string xaml, Type contextType, string prefix, string subscribed)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "QUADAVAN.slnx")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            string text = File.ReadAllText(Path.Combine(dir, "QUADAVAN/src/View/Windows/" + xaml));
            List<string> names = Regex.Matches(text, @"\{Binding " + prefix + @"\.(\w+)\}")
                .Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.True(names.Count >= 6);

            ModelBase context = (ModelBase)Activator.CreateInstance(contextType);
            List<string> raised = new List<string>();
            context.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            int subscribedCalls = 0;
            if (subscribed != null)
            {
                names.Add(subscribed);
                context.Subscribe(subscribed, model => subscribedCalls++);
            }

            foreach (string name in names)
            {
                PropertyInfo property = contextType.GetProperty(name);
                Assert.True(property != null, name);
                raised.Clear();
                property.SetValue(context, Other(property.GetValue(context), property.PropertyType));
                Assert.Contains(name, raised);
            }
            Assert.Equal(subscribed == null ? 0 : 1, subscribedCalls);
        }
    }
}
