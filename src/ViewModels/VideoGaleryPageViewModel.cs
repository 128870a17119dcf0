/*
 * Empty bindable view model; it has no state and takes no dependencies.
 */
using Prism.Mvvm;

namespace EVRERO.Core.ViewModels
{
    public class VideoGaleryPageViewModel : BindableBase
    {
        public VideoGaleryPageViewModel()
        {
        }
    }
}
