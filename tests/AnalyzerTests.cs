/*
 * Drive the analyzer and licence dialogs through Dialog, which opens each one from Name=Value
 * pairs, then check what the forms show and what is read back from the native data afterwards.
 */
using System.Linq;
using VISSIMFormsCS;
using VISSIMFormsCS.AnalyzerReport;
using Xunit;

public class AnalyzerTests
{
    [Fact]
    public void ConfigurationShowsFileAndTitleAndNeedsAFileForOk()
    {
        using (var dialog = new Dialog("AnalyzerConfiguration", "Filename=net.db", "SelectForRead=1", "Caption=Read results"))
        {
            var form = (frmAnalyzerConfiguration)dialog.Form;
            Assert.Equal("net.db", form.txtFilename.VFileName);
            Assert.True(form.mSelectForRead);
            Assert.Equal("Read results", form.Text);
        }
        using (var dialog = new Dialog("AnalyzerConfiguration"))
        {
            var form = (frmAnalyzerConfiguration)dialog.Form;
            // A freshly constructed form supplies the default title, so the check holds whatever
            // caption the designer sets.
            Assert.Equal(new frmAnalyzerConfiguration().Text, form.Text);
            Assert.False(form.mSelectForRead);
            // With an empty file name OK is refused, and Filename still reads empty, so nothing
            // was written back.
            Assert.False(dialog.ClickOk());
            Assert.Equal("", dialog["Filename"]);
            form.txtFilename.VFileName = "net.db";
            Assert.True(dialog.ClickOk());
            Assert.Equal("net.db", dialog["Filename"]);
        }
    }

    [Fact]
    public void ReportsMainReceivesTheThreeStrings()
    {
        using (var dialog = new Dialog("AnalyzerReportsMain", "SelectedDatabase=a.db", "CurrentDatabase=b.db", "CurrentInputfile=net.inp"))
        {
            var form = (frmAnalyzerMain)dialog.Form;
            Assert.Equal("a.db", form.mSelectedDatabase);
            Assert.Equal("b.db", form.mCurrentDatabaseFromVissim);
            Assert.Equal("net.inp", form.mCurrentInputfileFromVissim);
            // All three pairs land unchanged in the form's fields, and OK is accepted without
            // further input.
            Assert.True(dialog.ClickOk());
        }
    }

    [Fact]
    public void LicenceInfoListsTheRefusedLicencesEmptyTexts()
    {
        using (var dialog = new Dialog("LicenseInfo"))
        {
            var form = (frmLicenseInfo)dialog.Form;
            // Without any pairs the list still gets ten lines, and each of them is an empty
            // string.
            Assert.Equal(10, form.lbxLicence.Items.Count);
            Assert.All(form.lbxLicence.Items.Cast<object>(), line => Assert.Equal("", line));
        }
    }
}
