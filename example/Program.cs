namespace PrimaryInterOp.MouseConfig.Example
{
    using System;

    /// <summary>
    /// A host's part, with the stand-in control of stubs/ in place of the real one: adds handlers,
    /// has the control raise its events, removes a handler, raises again and disposes the provider.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            MouseConfigControl control = new MouseConfigControl();
            _DMouseConfigEvents_Event events = control.Events;
            _DMouseConfigEvents_NewWidthEventHandler newWidth = a => Console.WriteLine("NewWidth(" + a + ")");
            events.NewWidth += newWidth;
            events.SoftKeyBtn += (a, b, c, d) => Console.WriteLine("SoftKeyBtn(" + a + ", " + b + ", " + c + ", " + d + ")");
            events.Help += (a, b) => Console.WriteLine("Help(" + a + ", " + b + ")");
            Console.WriteLine("Raising NewWidth, SoftKeyBtn and Help with " + control.AdvisedSinks + " sinks advised:");
            RaiseAll(control);

            events.NewWidth -= newWidth;
            Console.WriteLine("NewWidth handler removed; raising again with " + control.AdvisedSinks + " sinks advised:");
            RaiseAll(control);

            ((IDisposable)events).Dispose();
            Console.WriteLine("Provider disposed; raising again with " + control.AdvisedSinks + " sinks advised:");
            RaiseAll(control);
        }

        private static void RaiseAll(MouseConfigControl control)
        {
            control.Raise(sink => sink.NewWidth(240));
            control.Raise(sink => sink.SoftKeyBtn(3, "F3", 1, "Save"));
            control.Raise(sink => sink.Help("config", "mouse"));
        }
    }
}
