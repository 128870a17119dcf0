/*
 * Checks the app end to end by reading the current page as text and by what taps print through
 * Console. Each constructor run registers the platform services, builds a new App that opens the
 * home page, and only then redirects Console into printed, so a test's printed text starts with
 * its own taps. Taps match images by file name on the current page only, so names such as clasbtn1
 * can recur on several pages. AssertWebPages covers pages whose images each open a web page; other
 * tests compare the full text with Equal or parts of it with StartsWith, EndsWith and Contains.
 */
using System;
using System.IO;
using EVRERO.Core.ViewModels;
using EVRERO.Core.Views;
using Phone;
using Xamarin.Forms;
using Xunit;

namespace EVRERO.Core.Tests
{
    // One class: the app's state is static (Application.Current, Device.PlatformServices). Each test
    // starts the app on the phone stand-in and taps through the XAML's images as its screen does.
    public class AppTests
    {
        readonly StringWriter printed = new StringWriter();

        public AppTests()
        {
            // Init must come before new App(), since the pages its navigation builds use the
            // platform services Init sets.
            PhoneServices.Init();
            new App();
            Console.SetOut(printed);
        }

        /// <summary>
        /// Taps run in order, each on whatever page the one before left showing; a name not on that
        /// page only prints a line into printed, so a later exact match on printed catches it.
        /// </summary>
        static void Tap(params string[] names)
        {
            foreach (var name in names)
                Screen.Input(name);
        }

        // Each image opens a web page titled webTitle at its address; back returns to the page of the images.
        static void AssertWebPages(string title, string webTitle, params (string Image, string Address)[] pages)
        {
            foreach (var (image, address) in pages)
            {
                Tap(image);
                Assert.Equal($"== {webTitle}\nweb {address}\n", Screen.Text());
                Tap("back");
                // Only the title line is checked after back, so the images below it are not
                // checked again here.
                Assert.StartsWith($"== {title}\n", Screen.Text());
            }
        }

        [Fact]
        public void StartShowsMainPageInANavigationPageBoundToItsViewModel()
        {
            // OnInitialized's route makes the main page a NavigationPage whose current page is
            // MainPage.
            var navigationPage = Assert.IsType<NavigationPage>(Application.Current.MainPage);
            var mainPage = Assert.IsType<MainPage>(navigationPage.CurrentPage);
            Assert.IsType<MainPageViewModel>(mainPage.BindingContext);
            // Only the first two and last four images are checked, so images between them can
            // change without failing this test.
            Assert.StartsWith("== Inicio\n[btn1]\n[btn2]\n", Screen.Text());
            Assert.EndsWith("[btnex3]\n[facebook]\n[instagram]\n[Twiitter]\n", Screen.Text());
        }

        [Fact]
        public void AboutUsShowsItsTexts()
        {
            Tap("btn1");
            Assert.StartsWith("== Acerca de Nosotros\nSomos una institución", Screen.Text());
            Assert.Contains("\nVisión\n", Screen.Text());
            Assert.Contains("\nMisión\n", Screen.Text());
        }

        [Fact]
        public void InformationHubOpensEachCostPage()
        {
            // Four home buttons lead to the same Información page; each is checked by its full
            // text, and back returns home before the next button is tapped.
            foreach (var button in new[] { "btn2", "btn3", "btn4", "btn5" })
            {
                Tap(button);
                Assert.Equal("== Información\n[ins1]\n[ins2]\n[mensu1]\n[mensu2]\n[constancia]\n", Screen.Text());
                Tap("back");
            }
            // Opened once more so that AssertWebPages starts on Información and comes back to it
            // after each cost page.
            Tap("btn2");
            AssertWebPages("Información", "Costos",
                ("ins1", "https://school.example/?p=392"),
                ("ins2", "https://school.example/?p=424"),
                ("mensu1", "https://school.example/?p=429"),
                ("mensu2", "https://school.example/?p=441"),
                ("constancia", "https://school.example/?p=379"));
        }

        [Fact]
        public void OnlineClassesOffersThreePlatforms()
        {
            Tap("btn6");
            Assert.Equal("== Clases Online\nSelecciona la plataforma en la que deseas tomar tu clase para seleccionar tu salón virtual\n[c1]\n[c2]\n[c3]\n",
                Screen.Text());
        }

        [Fact]
        public void SkypeClassesOpenEachShift()
        {
            // c1 on Clases Online opens the Skype page, whose five images each open one web page.
            Tap("btn6", "c1");
            AssertWebPages("Clases por Skype", "Clases por Skype",
                ("clasbtn1", "https://school.example/?page_id=509"),
                ("clasbtn2", "https://school.example/?page_id=555"),
                ("clasbtn3", "https://school.example/?page_id=561"),
                ("clasbtn4", "https://school.example/?page_id=550"),
                ("clasbtn5", "https://school.example/?page_id=564"));
        }

        [Fact]
        public void GoogleClassroomClassesOpenEachShift()
        {
            // The image names match those on the Skype page; since lookup is by name on the
            // current page, each finds this page's own image and its address.
            Tap("btn6", "c2");
            AssertWebPages("Clases por Google Classroom", "Clases por Google Classroom",
                ("clasbtn1", "https://school.example/?page_id=602"),
                ("clasbtn2", "https://school.example/?page_id=616"),
                ("clasbtn3", "https://school.example/?page_id=622"),
                ("clasbtn4", "https://school.example/?page_id=628"),
                ("clasbtn5", "https://school.example/?page_id=564"));
        }

        [Fact]
        public void GoogleMeetClassesOpenEachShift()
        {
            Tap("btn6", "c3");
            AssertWebPages("Clases por Google Meet", "Clases por Google Meet",
                ("clasbtn1", "https://school.example/?page_id=660"),
                ("clasbtn2", "https://school.example/?page_id=667"),
                ("clasbtn3", "https://school.example/?page_id=672"),
                ("clasbtn4", "https://school.example/?page_id=675"),
                ("clasbtn5", "https://school.example/?page_id=678"));
        }

        [Fact]
        public void PhotoGalleryShowsItsWebPage()
        {
            // The gallery page holds one web view and no images, so its whole text is one title
            // and one address.
            Tap("btn8");
            Assert.Equal("== FotoGalería\nweb https://www.institute.example/?page_id=107\n", Screen.Text());
        }

        [Fact]
        public void VideoGalleryShowsItsWebPage()
        {
            Tap("btn9");
            Assert.Equal("== VideoGalería\nweb https://school.example/?page_id=256\n", Screen.Text());
        }

        [Fact]
        public void ContactShowsAddressPhonesMailAndOpensItsLinks()
        {
            Tap("btn10");
            Assert.Contains("== Contacto\nDirección\nCalle Ejemplo No. 100, Centro\nTeléfonos\n555 010 0001 \n", Screen.Text());
            Assert.Contains("Mail\ncontacto@empresa.example\ninfo@correo.example\n", Screen.Text());
            // Map is tapped here as well; each tap prints "open" and the address, and the exact
            // match below also proves no "no ... on this page" line was printed, so every name was
            // found.
            Tap("facebook", "instagram", "Twiitter", "Map");
            Assert.Equal("open https://www.facebook.com/school-page/\nopen https://www.instagram.com/school_account/\n"
                + "open https://twitter.com/SchoolAccount\nopen https://maps.example/school-location\n", printed.ToString());
        }

        [Fact]
        public void PhoneButtonDialsTheSchool()
        {
            Tap("btnex1");
            // The exact match means this one tap printed only the dial line with the number.
            Assert.Equal("dial 5550100123\n", printed.ToString());
            // A tablet cannot place calls: the tap does nothing and the app stays on the home page.
            Xamarin.Essentials.PhoneDialer.CanPlaceCalls = false;
            Tap("btnex1");
            // Reset before the assertions, so one failing here cannot leave the shared static flag
            // false for other tests.
            Xamarin.Essentials.PhoneDialer.CanPlaceCalls = true;
            Assert.Equal("dial 5550100123\n", printed.ToString());
            // The second tap added nothing to printed, and the home page is still showing.
            Assert.StartsWith("== Inicio\n", Screen.Text());
        }

        [Fact]
        public void ShareButtonSharesTheSchoolSite()
        {
            Tap("btnex2");
            Assert.Equal("share https://school.example/\n", printed.ToString());
        }

        [Fact]
        public void HomeLinksOpenOutsideTheApp()
        {
            // btnex3 opens the map address and the three social images open the same addresses as
            // on the contact page, all without leaving Inicio.
            Tap("btnex3", "facebook", "instagram", "Twiitter");
            Assert.Equal("open https://maps.example/school-location\nopen https://www.facebook.com/school-page/\n"
                + "open https://www.instagram.com/school_account/\nopen https://twitter.com/SchoolAccount\n", printed.ToString());
            Assert.StartsWith("== Inicio\n", Screen.Text());
        }

        [Fact]
        public void BackShowsThePageBefore()
        {
            // c2 opens the Google Classroom page; the first back pops it and the second pops
            // Clases Online, which leaves the home page showing.
            Tap("btn6", "c2", "back");
            Assert.StartsWith("== Clases Online\n", Screen.Text());
            Tap("back");
            Assert.StartsWith("== Inicio\n", Screen.Text());
        }
    }
}
