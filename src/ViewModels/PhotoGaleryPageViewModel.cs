/*
 * Holds no properties or commands; it only provides BindableBase change notification.
 */
using Prism.Mvvm;

namespace EVRERO.Core.ViewModels
{
    public class PhotoGaleryPageViewModel : BindableBase
    {
        public PhotoGaleryPageViewModel()
        {
        }
    }
}
