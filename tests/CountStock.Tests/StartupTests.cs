using System.Windows.Forms;
using Xunit;

namespace CountStock.Tests
{
    public class StartupTests
    {
        [Fact]
        public void DesktopCountsLocationsAndStock()
        {
            TestApp.Start();
            clsData.AddLocation("Shop");
            clsData.AddOrUpdateStockRecord("1", "C1", "B1", "Tea", "", "", "", "1", "2");
            var texts = TestApp.AnswerMessageBoxes(() => MessageBox.Show("hello"));
            Assert.Contains("hello", string.Join("|", texts));
            Assert.Equal(1, clsData.CountStockItems());
        }
    }
}
