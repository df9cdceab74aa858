/*
 * Tests the event provider end to end. Each test adds and removes stored handlers through
 * _DMouseConfigEvents_Event and then has the control call every advised sink. Each handler appends
 * one line to received. A test compares that list with the expected lines and reads AdvisedSinks
 * to see how many sinks are still advised.
 */
namespace PrimaryInterOp.MouseConfig.Tests
{
    using System;
    using System.Collections.Generic;
    using Xunit;

    /// <summary>
    /// Drives the provider through the _DMouseConfigEvents_Event that the stand-in control hands
    /// out, as a program that hosts the control adds and removes its handlers.
    /// </summary>
    public class EventProviderTests
    {
        /// <summary>
        /// Lists the expected lines in the order RaiseAll raises the events. Receive formats each
        /// line, so true prints as True and Close has no arguments.
        /// </summary>
        private static readonly string[] AllReceived =
        {
            "ParaKeyEnable 1 True", "ParaKeyValue 2 value", "ParaKeyText 3 text", "ParaKeys True",
            "SoftKeyBtn 5 button 6 tip", "SoftKeyBar bar", "NewWidth 7", "Close",
            "CheckModulProc 9 False", "EnableModulProc 10 True", "InitOK False", "Help topic context",
        };

        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts with a control that has
        /// no sinks and an empty list.
        /// </summary>
        private readonly MouseConfigControl control = new MouseConfigControl();
        private readonly List<string> received = new List<string>();
        private readonly _DMouseConfigEvents_Event events;
        /// <summary>
        /// Each handler is stored once so that a removal passes the very delegate that was added.
        /// </summary>
        private readonly _DMouseConfigEvents_ParaKeyEnableEventHandler paraKeyEnable;
        private readonly _DMouseConfigEvents_ParaKeyValueEventHandler paraKeyValue;
        private readonly _DMouseConfigEvents_ParaKeyTextEventHandler paraKeyText;
        private readonly _DMouseConfigEvents_ParaKeysEventHandler paraKeys;
        private readonly _DMouseConfigEvents_SoftKeyBtnEventHandler softKeyBtn;
        private readonly _DMouseConfigEvents_SoftKeyBarEventHandler softKeyBar;
        private readonly _DMouseConfigEvents_NewWidthEventHandler newWidth;
        private readonly _DMouseConfigEvents_CloseEventHandler close;
        private readonly _DMouseConfigEvents_CheckModulProcEventHandler checkModulProc;
        private readonly _DMouseConfigEvents_EnableModulProcEventHandler enableModulProc;
        private readonly _DMouseConfigEvents_InitOKEventHandler initOK;
        private readonly _DMouseConfigEvents_HelpEventHandler help;

        public EventProviderTests()
        {
            // The first read of Events creates the provider with this control as its container;
            // later reads return the same object.
            this.events = this.control.Events;
            this.paraKeyEnable = (a, b) => this.Receive("ParaKeyEnable", a, b);
            this.paraKeyValue = (a, b) => this.Receive("ParaKeyValue", a, b);
            this.paraKeyText = (a, b) => this.Receive("ParaKeyText", a, b);
            this.paraKeys = a => this.Receive("ParaKeys", a);
            this.softKeyBtn = (a, b, c, d) => this.Receive("SoftKeyBtn", a, b, c, d);
            this.softKeyBar = a => this.Receive("SoftKeyBar", a);
            this.newWidth = a => this.Receive("NewWidth", a);
            this.close = () => this.Receive("Close");
            this.checkModulProc = (a, b) => this.Receive("CheckModulProc", a, b);
            this.enableModulProc = (a, b) => this.Receive("EnableModulProc", a, b);
            this.initOK = a => this.Receive("InitOK", a);
            this.help = (a, b) => this.Receive("Help", a, b);
        }

        [Fact]
        public void EachRaisedEventReachesItsOwnHandlerWithItsArguments()
        {
            this.AddAll();
            // Twelve handlers give twelve sinks: one per handler, not one per provider.
            Assert.Equal(12, this.control.AdvisedSinks);
            // Every sink receives all twelve calls, yet received ends with only twelve lines. So
            // each sink answers only the event its handler was added to.
            this.RaiseAll();
            Assert.Equal(AllReceived, this.received);
        }

        [Fact]
        public void RemovingAHandlerUnadvisesItsSinkOnlyAndTheLastLetsGoOfTheConnectionPoint()
        {
            this.AddAll();
            this.events.ParaKeyEnable -= this.paraKeyEnable;
            Assert.Equal(11, this.control.AdvisedSinks);
            this.RaiseAll();
            // GetRange(1, 11) drops the first expected line, "ParaKeyEnable 1 True", and keeps the
            // other eleven in order.
            Assert.Equal(new List<string>(AllReceived).GetRange(1, 11), this.received);

            this.received.Clear();
            this.RemoveAllButParaKeyEnable();
            Assert.Equal(0, this.control.AdvisedSinks);
            this.RaiseAll();
            Assert.Empty(this.received);

            // Adding a handler after the last removal advises a new sink, so the provider stays
            // usable.
            this.events.Close += this.close;
            Assert.Equal(1, this.control.AdvisedSinks);
            this.RaiseAll();
            Assert.Equal(new[] { "Close" }, this.received);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkLeftAndNoHandlerIsCalledAfterIt()
        {
            this.AddAll();
            // Help's sink is unadvised before Dispose, so Dispose finds eleven sinks left to
            // unadvise.
            this.events.Help -= this.help;
            ((IDisposable)this.events).Dispose();
            Assert.Equal(0, this.control.AdvisedSinks);
            this.RaiseAll();
            Assert.Empty(this.received);
        }

        [Fact]
        public void AHandlerAddedTwiceIsCalledTwiceAndNeedsTwoRemoves()
        {
            this.events.NewWidth += this.newWidth;
            this.events.NewWidth += this.newWidth;
            // Adding one delegate twice advises two sinks, so a single raise calls the handler
            // twice.
            this.control.Raise(sink => sink.NewWidth(7));
            Assert.Equal(new[] { "NewWidth 7", "NewWidth 7" }, this.received);

            this.events.NewWidth -= this.newWidth;
            // Each removal unadvises one of the two sinks, so the count goes from 2 to 1, then to
            // 0.
            Assert.Equal(1, this.control.AdvisedSinks);
            this.events.NewWidth -= this.newWidth;
            Assert.Equal(0, this.control.AdvisedSinks);
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedChangesNothing()
        {
            // Removing before any add must not reach the control's Unadvise, which would throw for
            // a cookie it never issued.
            this.events.Close -= this.close;
            this.events.Close += this.close;
            // This lambda has the same body as the stored close handler but is a different
            // delegate. It matches no sink, so the count stays at 1.
            this.events.Close -= () => this.Receive("Close");
            Assert.Equal(1, this.control.AdvisedSinks);
            this.control.Raise(sink => sink.Close());
            Assert.Equal(new[] { "Close" }, this.received);

            this.events.Close -= this.close;
            // A second removal after the sink is gone leaves the count at 0 and raises no
            // COMException.
            this.events.Close -= this.close;
            Assert.Equal(0, this.control.AdvisedSinks);
        }

        private void Receive(string name, params object[] arguments)
        {
            // With no arguments, as for Close, the line is the bare name. Otherwise the arguments
            // are joined with spaces: SoftKeyBtn(5, "button", 6, "tip") gives "SoftKeyBtn 5 button
            // 6 tip".
            this.received.Add(arguments.Length == 0 ? name : name + " " + string.Join(" ", arguments));
        }

        private void AddAll()
        {
            // Adds the handlers in the order of AllReceived, one sink per handler.
            this.events.ParaKeyEnable += this.paraKeyEnable;
            this.events.ParaKeyValue += this.paraKeyValue;
            this.events.ParaKeyText += this.paraKeyText;
            this.events.ParaKeys += this.paraKeys;
            this.events.SoftKeyBtn += this.softKeyBtn;
            this.events.SoftKeyBar += this.softKeyBar;
            this.events.NewWidth += this.newWidth;
            this.events.Close += this.close;
            this.events.CheckModulProc += this.checkModulProc;
            this.events.EnableModulProc += this.enableModulProc;
            this.events.InitOK += this.initOK;
            this.events.Help += this.help;
        }

        private void RemoveAllButParaKeyEnable()
        {
            // ParaKeyEnable is left out because the calling test removes it before this runs.
            this.events.ParaKeyValue -= this.paraKeyValue;
            this.events.ParaKeyText -= this.paraKeyText;
            this.events.ParaKeys -= this.paraKeys;
            this.events.SoftKeyBtn -= this.softKeyBtn;
            this.events.SoftKeyBar -= this.softKeyBar;
            this.events.NewWidth -= this.newWidth;
            this.events.Close -= this.close;
            this.events.CheckModulProc -= this.checkModulProc;
            this.events.EnableModulProc -= this.enableModulProc;
            this.events.InitOK -= this.initOK;
            this.events.Help -= this.help;
        }

        /// <summary>
        /// Raises each event once, as the control does: on every advised sink.
        /// </summary>
        private void RaiseAll()
        {
            // Raise walks a copy of the sink list, so a handler that adds or removes handlers does
            // not disturb the walk.
            this.control.Raise(sink => sink.ParaKeyEnable(1, true));
            this.control.Raise(sink => sink.ParaKeyValue(2, "value"));
            this.control.Raise(sink => sink.ParaKeyText(3, "text"));
            this.control.Raise(sink => sink.ParaKeys(true));
            this.control.Raise(sink => sink.SoftKeyBtn(5, "button", 6, "tip"));
            this.control.Raise(sink => sink.SoftKeyBar("bar"));
            this.control.Raise(sink => sink.NewWidth(7));
            this.control.Raise(sink => sink.Close());
            this.control.Raise(sink => sink.CheckModulProc(9, false));
            this.control.Raise(sink => sink.EnableModulProc(10, true));
            this.control.Raise(sink => sink.InitOK(false));
            this.control.Raise(sink => sink.Help("topic", "context"));
        }
    }
}
