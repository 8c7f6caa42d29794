/*
 * Tests the event provider that _IPlayerEvents_Event names, with the stub Engine in place of the
 * media engine. Each test adds handlers through the event interface, lets the engine notify every
 * advised sink, and compares the calls list, which records in order what the handlers received.
 * xUnit builds a new instance per test, so each test starts with an empty engine and an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using APlayer3Lib;
using Stubs;
using Xunit;

public class EventTests
{
    private readonly Engine engine = new Engine();
    private readonly List<string> calls = new List<string>();
    private readonly _IPlayerEvents_Event events;

    public EventTests()
    {
        // As the runtime does for a player object: the provider named by the event interface.
        ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(
            typeof(_IPlayerEvents_Event), typeof(ComEventInterfaceAttribute));
        // Passing the engine as the provider's constructor argument makes each add_ and remove_
        // advise or unadvise a sink in Engine's dictionary.
        this.events = (_IPlayerEvents_Event) Activator.CreateInstance(attribute.EventProvider, this.engine);
    }

    /// <summary>
    /// Sends each of the eight notifications once, in a fixed order with distinct arguments, so an
    /// expected list shows which handler got which call.
    /// </summary>
    private void SendAll()
    {
        this.engine.Send(sink => sink.OnMessage(1, 2, 3));
        this.engine.Send(sink => sink.OnStateChanged(4, 5));
        this.engine.Send(sink => sink.OnOpenSucceeded());
        this.engine.Send(sink => sink.OnSeekCompleted(6));
        this.engine.Send(sink => sink.OnBuffer(7));
        this.engine.Send(sink => sink.OnVideoSizeChanged());
        this.engine.Send(sink => sink.OnDownloadCodec("codec.dll"));
        this.engine.Send(sink => sink.OnEvent(8, 9));
    }

    private void State(int oldState, int newState) { this.calls.Add("state " + oldState + " " + newState); }

    private void Buffer(int percent) { this.calls.Add("buffer " + percent); }

    [Fact]
    public void EachEventReachesOnlyItsOwnHandler()
    {
        this.events.add_OnMessage((m, w, l) => this.calls.Add("message " + m + " " + w + " " + l));
        this.events.add_OnStateChanged(this.State);
        this.events.add_OnOpenSucceeded(() => this.calls.Add("opened"));
        this.events.add_OnSeekCompleted(p => this.calls.Add("seeked " + p));
        this.events.add_OnBuffer(this.Buffer);
        this.events.add_OnVideoSizeChanged(() => this.calls.Add("size"));
        this.events.add_OnDownloadCodec(path => this.calls.Add("codec " + path));
        this.events.add_OnEvent((code, param) => this.calls.Add("event " + code + " " + param));

        this.SendAll();

        // One entry per event means no handler ran for another event's notification, and the
        // arguments arrived unchanged.
        Assert.Equal(new[] { "message 1 2 3", "state 4 5", "opened", "seeked 6", "buffer 7", "size", "codec codec.dll", "event 8 9" }, this.calls);
    }

    [Fact]
    public void RemoveDetachesOnlyTheMatchingSink()
    {
        this.events.add_OnStateChanged(this.State);
        this.events.add_OnBuffer(this.Buffer);
        // Adding the same handler twice advises two sinks, so each SendAll records buffer 7 twice.
        this.events.add_OnBuffer(this.Buffer);

        // Never added: nothing changes.
        this.events.remove_OnSeekCompleted(p => this.calls.Add("seeked " + p));
        // This lambda is not equal to State, so no sink matches and the state handler stays
        // attached.
        this.events.remove_OnStateChanged((o, n) => { });
        this.SendAll();
        Assert.Equal(new[] { "state 4 5", "buffer 7", "buffer 7" }, this.calls);

        // Removed once: its sink is unadvised, the other sinks still run.
        this.calls.Clear();
        // Afterwards the state handler has no sink left, and Buffer keeps one of its two, so only
        // one buffer 7 remains.
        this.events.remove_OnStateChanged(this.State);
        this.events.remove_OnBuffer(this.Buffer);
        this.SendAll();
        Assert.Equal(new[] { "buffer 7" }, this.calls);
    }
}
