// Stands in for the phone's screen: shows the current page as text and takes taps and the back button.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Forms;

namespace Phone
{
    public static class Screen
    {
        static Page CurrentPage => ((NavigationPage)Application.Current.MainPage).CurrentPage;

        // The page's title, then in tree order each Label's text, each tappable Image as [name] and each
        // WebView as web <address>.
        public static string Text()
        {
            var text = new StringBuilder($"== {CurrentPage.Title}\n");
            foreach (var element in Walk(CurrentPage))
            {
                if (element is Label label)
                    text.AppendLine(label.Text);
                else if (Tappable(element) != null)
                    text.AppendLine($"[{ImageName(element)}]");
                else if (element is WebView webView)
                    text.AppendLine($"web {(webView.Source as UrlWebViewSource)?.Url}");
            }
            return text.ToString();
        }

        // "back" is the back button; any other line taps the image of that name, as a finger does.
        public static void Input(string line)
        {
            if (line == "back")
            {
                Application.Current.MainPage.SendBackButtonPressed();
                return;
            }
            var image = Walk(CurrentPage).FirstOrDefault(e => Tappable(e) != null && ImageName(e) == line);
            if (image == null)
                Console.WriteLine($"no {line} on this page");
            else
                Tappable(image).SendTapped((View)image);
        }

        static IEnumerable<Element> Walk(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Walk));

        static TapGestureRecognizer Tappable(Element element) =>
            (element as Image)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();

        static string ImageName(Element element) => ((element as Image)?.Source as FileImageSource)?.File;
    }
}
