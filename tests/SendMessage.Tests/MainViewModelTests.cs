/*
 * Checks that a new MainViewModel starts unloaded, and that one LoadData call adds sixteen items
 * and sets IsDataLoaded.
 */
using Xunit;

namespace SendMessage.Tests
{
    public class MainViewModelTests
    {
        [Fact]
        public void LoadDataAddsSixteenRowsAndMarksTheDataLoaded()
        {
            MainViewModel viewModel = new MainViewModel();
            Assert.False(viewModel.IsDataLoaded);

            viewModel.LoadData();

            Assert.Equal(16, viewModel.Items.Count);
            Assert.True(viewModel.IsDataLoaded);
        }
    }
}
