/*
 * Holds one image name as a settable string, with no defaults.
 */
namespace EVRERO.Core.Models
{
    public class SliderImageModel
    {
        public string ImageName { get; set; }
    }
}
