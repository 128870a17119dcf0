using EVRERO.Core.ViewModels;
using EVRERO.Core.Views;
using Phone;
using Xamarin.Forms;
using Xunit;

namespace EVRERO.Core.Tests
{
    // One class: the app's state is static (Application.Current, Device.PlatformServices).
    public class AppTests
    {
        [Fact]
        public void StartShowsMainPageInANavigationPageBoundToItsViewModel()
        {
            PhoneServices.Init();
            var app = new App();

            var navigationPage = Assert.IsType<NavigationPage>(app.MainPage);
            var mainPage = Assert.IsType<MainPage>(navigationPage.CurrentPage);
            Assert.IsType<MainPageViewModel>(mainPage.BindingContext);
        }
    }
}
