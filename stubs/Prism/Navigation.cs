// Stands in for Prism's page navigation (Prism.Navigation, Prism.Ioc, PrismApplication), which no registry
// here serves: only what the app calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Navigation;
using Xamarin.Forms;

namespace Prism.Navigation
{
    public interface INavigationParameters
    {
    }

    public interface IInitialize
    {
        void Initialize(INavigationParameters parameters);
    }

    public interface INavigationAware
    {
        void OnNavigatedFrom(INavigationParameters parameters);

        void OnNavigatedTo(INavigationParameters parameters);
    }

    public interface IDestructible
    {
        void Destroy();
    }

    public interface INavigationService
    {
        /// <summary>
        /// Returns a plain Task, so a failure such as an unregistered page name throws to the
        /// caller, where Prism's NavigateAsync returns an INavigationResult that carries the
        /// exception.
        /// </summary>
        Task NavigateAsync(string name);
    }

    class NavigationParameters : INavigationParameters
    {
    }

    // Navigates for one page, or for the app where page is null.
    class PageNavigationService : INavigationService
    {
        readonly Page page;

        public PageNavigationService(Page page)
        {
            this.page = page;
        }

        // A route is registered page names joined by '/'. From the app, its first page becomes
        // Application.MainPage; each next page is pushed onto the one before it.
        public async Task NavigateAsync(string name)
        {
            var parameters = new NavigationParameters();
            (page?.BindingContext as INavigationAware)?.OnNavigatedFrom(parameters);
            var parent = page;
            foreach (var segment in name.Split('/'))
            {
                // Each segment is looked up by its whole text, so a query string or a leading '/'
                // is not understood and parameters stay empty, where Prism parses queries into
                // navigation parameters.
                var next = (Page)Activator.CreateInstance(ContainerRegistry.Pages[segment]);
                if (ViewModelLocator.GetAutowireViewModel(next) == null)
                    ViewModelLocator.SetAutowireViewModel(next, true);
                if (next is NavigationPage navigationPage)
                    navigationPage.Popped += (sender, e) => (e.Page.BindingContext as IDestructible)?.Destroy();
                if (parent != null)
                    await parent.Navigation.PushAsync(next);
                else
                    Application.Current.MainPage = next;
                (next.BindingContext as IInitialize)?.Initialize(parameters);
                (next.BindingContext as INavigationAware)?.OnNavigatedTo(parameters);
                parent = next;
            }
        }
    }
}

namespace Prism.Ioc
{
    public interface IContainerRegistry
    {
        void RegisterForNavigation<TView>() where TView : Page;
    }

    class ContainerRegistry : IContainerRegistry
    {
        internal static readonly Dictionary<string, Type> Pages = new Dictionary<string, Type>();

        public void RegisterForNavigation<TView>() where TView : Page => Pages[typeof(TView).Name] = typeof(TView);
    }
}

namespace Prism
{
    public abstract class PrismApplication : Application
    {
        protected PrismApplication()
        {
            NavigationService = new PageNavigationService(null);
            RegisterTypes(new ContainerRegistry());
            OnInitialized();
        }

        protected INavigationService NavigationService { get; }

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected abstract void OnInitialized();
    }
}
