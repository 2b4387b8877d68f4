/*
 * Checks that closing the program writes the brightness, saturation and contrast track bar values
 * to the configuration, and that the next start shows them again. It also orders the test
 * collections so that this class runs after all the others.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EduOcxImageScanner.ToolButton;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("EduOcxImageScanner.Tests.CloseLast", "EduOcxImageScanner.Tests")]

namespace EduOcxImageScanner.Tests
{
    /// <summary>
    /// Closing ends the program, so it runs after every other test.
    /// </summary>
    public class CloseLast : ITestCollectionOrderer
    {
        /// <summary>
        /// Sorts on whether a collection's display name ends with .CloseTests. False sorts before
        /// true, and OrderBy keeps the existing order within each group, so only the CloseTests
        /// collection moves to the end.
        /// </summary>
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.EndsWith("." + nameof(CloseTests)));
        }
    }

    public class CloseTests
    {
        [Fact]
        public void Close_SavesTheAdjustments_AndTheNextStartShowsThem()
        {
            App.Start();
            rightToolForm tools = App.Form<rightToolForm>();
            App.Ui(() =>
            {
                App.Field<TrackBar>(tools, "brightnessTrackBar").Value = 300;
                App.Field<TrackBar>(tools, "saturationTrackBar").Value = 200;
                App.Field<TrackBar>(tools, "contrastTrackBar").Value = 400;
            });
            // App.Close must report success. Each value must then be readable from a config
            // section named after its adjustment.
            Assert.True(App.Close());
            Assert.Equal("300", CommonData.GetConfig("Brightness", "Brightness", ""));
            Assert.Equal("200", CommonData.GetConfig("Saturation", "Saturation", ""));
            Assert.Equal("400", CommonData.GetConfig("Contrast", "Contrast", ""));

            App.Start();
            tools = App.Form<rightToolForm>();
            Assert.Equal(300, App.Ui(() => App.Field<TrackBar>(tools, "brightnessTrackBar").Value));
            // After the restart the contrast label must show the restored value as text, not only
            // the track bar position.
            Assert.Equal("400", App.Ui(() => App.Field<Label>(tools, "contrastTextBox").Text));
            Assert.True(App.Close());
        }
    }
}
