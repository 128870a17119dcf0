// Stands in for the phone: starts the app.
using EVRERO.Core;
using Phone;
using Xamarin.Forms;

PhoneServices.Init();
var app = new App();
System.Console.WriteLine(((NavigationPage)app.MainPage).CurrentPage.Title);
