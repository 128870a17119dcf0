// Stands in for the phone: starts the app, shows its screen and reads a line at a time until input ends.
using System;
using EVRERO.Core;
using Phone;

PhoneServices.Init();
new App();
Console.Write(Screen.Text());
for (var line = Console.ReadLine(); line != null; line = Console.ReadLine())
{
    Screen.Input(line.Trim());
    Console.Write(Screen.Text());
}
