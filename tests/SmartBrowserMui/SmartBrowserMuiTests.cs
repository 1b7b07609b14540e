/*
 * SmartBrowserMui falls back to a default for unknown string codes, and SetControlsText sets the
 * texts of a form and of controls nested inside a panel. TestForm holds one button with a
 * translation and a label named NoKey whose text must stay as set.
 */
using System.Windows.Forms;
using LorreLia.SmartBrowser.Mui;
using Xunit;

namespace LorreLia.Tests.SmartBrowserMui
{
    public class TestForm : Form
    {
        public readonly Button Inner = new Button { Name = "InnerButton", Text = "button" };
        public readonly Label Untranslated = new Label { Name = "NoKey", Text = "keep" };

        public TestForm()
        {
            Name = "TestForm";
            var panel = new Panel { Name = "Panel" };
            panel.Controls.Add(Inner);
            panel.Controls.Add(Untranslated);
            Controls.Add(panel);
        }
    }

    public class SmartBrowserMuiTests
    {
        [Fact]
        public void GetString_FallsBackToDefault()
        {
            Assert.Equal("fallback", LorreLia.SmartBrowser.Mui.SmartBrowserMui.GetString("NoSuchCode", "fallback"));
            // Without a default, an unknown code gives an empty string.
            Assert.Equal("", LorreLia.SmartBrowser.Mui.SmartBrowserMui.GetString("NoSuchCode"));
        }

        [Fact]
        public void SetControlsText_TranslatesNestedControls()
        {
            using (var form = new TestForm())
            {
                LorreLia.SmartBrowser.Mui.SmartBrowserMui.SetControlsText(form);
                // The form and the button inside the panel get new texts, so the lookup reaches
                // nested controls, and the label without a translation keeps its own text.
                Assert.Equal("Smart browser", form.Text);
                Assert.Equal("Open", form.Inner.Text);
                Assert.Equal("keep", form.Untranslated.Text);
            }
        }
    }
}
