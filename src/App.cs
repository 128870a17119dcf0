/*
 * Starts the app: every navigable page is registered under its class name, then a NavigationPage
 * holding MainPage is opened as the first screen. PrismApplication calls RegisterTypes before
 * OnInitialized, so the names in the route already resolve when it runs.
 */
using EVRERO.Core.Views;
using Prism;
using Prism.Ioc;
using Xamarin.Forms;

namespace EVRERO.Core
{
    public class App : PrismApplication
    {
        protected override async void OnInitialized()
        {
            // The route is split at '/': NavigationPage becomes the app's main page and MainPage
            // is pushed into it as its first page.
            await NavigationService.NavigateAsync("NavigationPage/MainPage");
        }

        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // A page left out of this list cannot be reached by any route that names it.
            containerRegistry.RegisterForNavigation<NavigationPage>();
            containerRegistry.RegisterForNavigation<MainPage>();
            containerRegistry.RegisterForNavigation<AboutUsPage>();
            containerRegistry.RegisterForNavigation<CommonPage>();
            containerRegistry.RegisterForNavigation<CommonWebPage>();
            containerRegistry.RegisterForNavigation<OnlineClassroomPage>();
            containerRegistry.RegisterForNavigation<SkypeClassesPage>();
            containerRegistry.RegisterForNavigation<SkypeWebViewPage>();
            containerRegistry.RegisterForNavigation<GoogleCPage>();
            containerRegistry.RegisterForNavigation<GoogleCWebViewPage>();
            containerRegistry.RegisterForNavigation<GoogleMPage>();
            containerRegistry.RegisterForNavigation<GoogleMWebViewPage>();
            containerRegistry.RegisterForNavigation<PhotoGaleryPage>();
            containerRegistry.RegisterForNavigation<VideoGaleryPage>();
            containerRegistry.RegisterForNavigation<ContactPage>();
        }
    }
}
