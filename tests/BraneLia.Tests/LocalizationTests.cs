using System.Windows.Forms;
using Ac.Mui;
using BraneLia.Revit.Extentions.Common.Controls;
using BraneLia.SmartBrowser.Mui;
using BraneLia.SplitExtentions.HelperClasses;
using Xunit;

namespace BraneLia.Tests;

/// <summary>
/// One class, so the tests that set the shared Localization.Language run one at a time; and alone,
/// because another test's garbage collection can interrupt Mono's first connection to the display.
/// </summary>
[CollectionDefinition(nameof(LocalizationTests), DisableParallelization = true)]
[Collection(nameof(LocalizationTests))]
public class LocalizationTests
{
    private class NestedForm : Form
    {
        public readonly Panel Panel = new Panel();
        public readonly Label Nested = new Label { Name = "nestedLabel", Text = "before" };
        public readonly Label Other = new Label { Name = "otherLabel", Text = "keep" };

        public NestedForm()
        {
            Panel.Controls.Add(Nested);
            Panel.Controls.Add(Other);
            Controls.Add(Panel);
        }
    }

    [Fact]
    public void SmartBrowserMui_LooksUpTexts()
    {
        Localization.Language = "en";
        Assert.Equal("{0} has {1} parts", SmartBrowserMui.GetString("greeting", "fallback"));
        Assert.Equal("fallback", SmartBrowserMui.GetString("missing", "fallback"));
        Assert.Equal("Wall has 3 parts", SmartBrowserMui.GetString("greeting", new object[] { "Wall", 3 }));
        Assert.Equal("missing", SmartBrowserMui.GetString("missing", new object[0]));
    }

    [Fact]
    public void SmartBrowserMui_SetsNestedControlTextsFromTheFormsAssembly()
    {
        Localization.Language = "en";
        using var form = new NestedForm();

        SmartBrowserMui.SetControlsText(form.Panel);

        Assert.Equal("Nested text", form.Nested.Text);
        Assert.Equal("keep", form.Other.Text);
    }

    [Fact]
    public void TranslateGroupField_TranslatesTheThreeTitlesOutsideEnglish()
    {
        Localization.Language = "en";
        Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));

        Localization.Language = "de";
        Assert.Equal("Identitätsdaten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("Grafik", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        Assert.Equal("Walls", ListViewFieldsTranslation.TranslateGroupField("Walls"));
    }

    [Fact]
    public void LocalizedAttribute_WrapsTheDefaultInPrefixAndPostfix()
    {
        Localization.Language = "en";
        Assert.Equal("<Default>", new LocalizedAttributeSplitExtensions("missingKey", "Default", "<", ">").Description);
    }
}
