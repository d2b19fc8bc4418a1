// Stands in for the Silverlight runtime, the browser plug-in that hosted TaskIt's client and
// cannot be had here: the few types the client's compiled code uses. The screen is standard
// output: a message box writes its text there, and a browser navigation prints its address.

namespace System.Windows
{
    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public static class MessageBox
    {
        public static void Show(string messageBoxText)
        {
            Console.WriteLine(messageBoxText);
        }
    }
}

namespace System.Windows.Controls
{
    public class Control
    {
        public bool Focus()
        {
            return true;
        }
    }
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }
    }

    public abstract class Brush
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }
}

namespace System.Windows.Media.Effects
{
    public abstract class Effect
    {
    }

    public class DropShadowEffect : Effect
    {
        public double ShadowDepth { get; set; }
        public double Opacity { get; set; }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static readonly HtmlWindow Window = new HtmlWindow();
    }

    public class HtmlWindow
    {
        public void Navigate(Uri navigateToUri, string target)
        {
            Console.WriteLine("Navigate to {0} ({1})", navigateToUri, target);
        }
    }
}
