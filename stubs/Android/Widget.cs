// Stand-in of Mono.Android's Android.Widget: a toast is printed as the screen would show it.
using System;
using Android.Content;

namespace Android.Widget
{
    public enum ToastLength
    {
        Short,
        Long
    }

    public class Toast
    {
        readonly string text;

        Toast(string text)
        {
            this.text = text;
        }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(text);
        }

        public void Show()
        {
            Console.WriteLine("[Toast] " + text);
        }
    }
}
