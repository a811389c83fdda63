/*
 * Checks that every control notification reaches the matching wrapper event with its arguments
 * intact and with the wrapper as sender. Each test attaches handlers that record the sender and
 * keep the argument object, fires the notifications, and then compares the fields. Every argument
 * value in a test is distinct, so a swapped or dropped field fails the tuple comparison. The last
 * test covers a notification with no subscribers and two wrappers sharing one control.
 */
using System;
using System.Collections.Generic;
using ACTIVELISTENPROJECTLib;
using AxACTIVELISTENPROJECTLib;
using Xunit;

// Each test wraps the stand-in control and plays the engine with Fire, so every notification
// goes through the multicaster that the wrapper connects.
public class AxDirectSRTests
{
    /// <summary>
    /// xUnit builds a new instance of the class for each test, so the control and the sender list
    /// start empty every time.
    /// </summary>
    private DirectSR control = new DirectSR();
    /// <summary>
    /// Every handler appends its sender here, in firing order, so the count shows missed or
    /// duplicated deliveries.
    /// </summary>
    private List<object> senders = new List<object>();

    /// <summary>
    /// Checks the delivery count and that every recorded sender is the same wrapper reference, not
    /// the control or the sink.
    /// </summary>
    private void AssertSentBy(AxDirectSR recognizer, int count)
    {
        Assert.Equal(count, senders.Count);
        Assert.All(senders, sender => Assert.Same(recognizer, sender));
    }

    [Fact]
    public void RecognitionResultsArrive()
    {
        AxDirectSR recognizer = new AxDirectSR(control);
        _DirectSREvents_PhraseStartEvent start = null;
        _DirectSREvents_PhraseHypothesisEvent hypothesis = null;
        _DirectSREvents_PhraseFinishEvent finish = null;
        _DirectSREvents_ReEvaluateEvent reEvaluate = null;
        recognizer.PhraseStart += (sender, e) => { senders.Add(sender); start = e; };
        recognizer.PhraseHypothesis += (sender, e) => { senders.Add(sender); hypothesis = e; };
        recognizer.PhraseFinish += (sender, e) => { senders.Add(sender); finish = e; };
        recognizer.ReEvaluateEvent += (sender, e) => { senders.Add(sender); reEvaluate = e; };

        // The wrapper must be constructed before firing, because handlers see only notifications
        // that fire after the sink is advised.
        control.Fire(sink => sink.PhraseStart(1, 2));
        control.Fire(sink => sink.PhraseHypothesis(3, 4, 5, 6, 7, "open the", 8));
        control.Fire(sink => sink.PhraseFinish(9, 10, 11, 12, 13, "open the file", "open file", 14));
        control.Fire(sink => sink.ReEvaluate(15));

        AssertSentBy(recognizer, 4);
        // For example, PhraseStart(1, 2) must arrive as hi 1 and lo 2, with the pair kept in
        // order.
        Assert.Equal((1, 2), (start.hi, start.lo));
        Assert.Equal((3, 4, 5, 6, 7, "open the", 8), (hypothesis.flags, hypothesis.beginhi, hypothesis.beginlo,
                     hypothesis.endhi, hypothesis.endlo, hypothesis.phrase, hypothesis.results));
        Assert.Equal((9, 10, 11, 12, 13, "open the file", "open file", 14), (finish.flags, finish.beginhi,
                     finish.beginlo, finish.endhi, finish.endlo, finish.phrase, finish.parsed, finish.results));
        Assert.Equal(15, reEvaluate.results);
    }

    [Fact]
    public void ErrorsAndWarningsArrive()
    {
        AxDirectSR recognizer = new AxDirectSR(control);
        _DirectSREvents_ErrorEvent error = null;
        _DirectSREvents_warningEvent warning = null;
        recognizer.Error += (sender, e) => { senders.Add(sender); error = e; };
        recognizer.warning += (sender, e) => { senders.Add(sender); warning = e; };

        // The uint literal is above int range; the expected tuple below marks it with u so its
        // first element is uint.
        control.Fire(sink => sink.Error(0x80040201, "no audio", "failed"));
        control.Fire(sink => sink.warning(7, "too quiet", "speak up"));

        AssertSentBy(recognizer, 2);
        // On the Error arguments the code is read from a field named warning; the u suffixes make
        // the expected tuple's first elements uint, and without them 7 would be an int.
        Assert.Equal((0x80040201u, "no audio", "failed"), (error.warning, error.details, error.message));
        Assert.Equal((7u, "too quiet", "speak up"), (warning.warning, warning.details, warning.message));
    }

    [Fact]
    public void AudioNotificationsArrive()
    {
        AxDirectSR recognizer = new AxDirectSR(control);
        _DirectSREvents_UtteranceBeginEvent begin = null;
        _DirectSREvents_UtteranceEndEvent end = null;
        _DirectSREvents_SoundEvent sound = null;
        _DirectSREvents_InterferenceEvent interference = null;
        _DirectSREvents_VUMeterEvent meter = null;
        recognizer.UtteranceBegin += (sender, e) => { senders.Add(sender); begin = e; };
        recognizer.UtteranceEnd += (sender, e) => { senders.Add(sender); end = e; };
        recognizer.Sound += (sender, e) => { senders.Add(sender); sound = e; };
        recognizer.Interference += (sender, e) => { senders.Add(sender); interference = e; };
        recognizer.VUMeter += (sender, e) => { senders.Add(sender); meter = e; };

        control.Fire(sink => sink.UtteranceBegin(1, 2));
        control.Fire(sink => sink.UtteranceEnd(3, 4, 5, 6));
        control.Fire(sink => sink.Sound(7, 8, 9, 10));
        control.Fire(sink => sink.Interference(11, 12, 13, 14, 15));
        control.Fire(sink => sink.VUMeter(16, 17, 18));

        // Five handlers and five notifications: each must fire exactly once.
        AssertSentBy(recognizer, 5);
        Assert.Equal((1, 2), (begin.beginhi, begin.beginlo));
        Assert.Equal((3, 4, 5, 6), (end.beginhi, end.beginlo, end.endhi, end.endlo));
        Assert.Equal((7, 8, 9, 10), (sound.beginhi, sound.beginlo, sound.endhi, sound.endlo));
        // Interference carries a fifth value, type, after the time pair; 15 checks that it is not
        // mixed up with endlo.
        Assert.Equal((11, 12, 13, 14, 15), (interference.beginhi, interference.beginlo, interference.endhi,
                     interference.endlo, interference.type));
        Assert.Equal((16, 17, 18), (meter.beginhi, meter.beginlo, meter.level));
    }

    [Fact]
    public void EngineStateNotificationsArrive()
    {
        AxDirectSR recognizer = new AxDirectSR(control);
        _DirectSREvents_AttribChangedEvent attribute = null;
        _DirectSREvents_TrainingEvent training = null;
        _DirectSREvents_UnArchiveEvent unArchive = null;
        _DirectSREvents_BookMarkEvent bookMark = null;
        // Kept as EventArgs because Paused carries no data, so only its arrival can be checked.
        EventArgs paused = null;
        recognizer.AttribChanged += (sender, e) => { senders.Add(sender); attribute = e; };
        recognizer.Training += (sender, e) => { senders.Add(sender); training = e; };
        recognizer.UnArchive += (sender, e) => { senders.Add(sender); unArchive = e; };
        recognizer.BookMark += (sender, e) => { senders.Add(sender); bookMark = e; };
        recognizer.Paused += (sender, e) => { senders.Add(sender); paused = e; };

        control.Fire(sink => sink.AttribChanged(1));
        control.Fire(sink => sink.Training(2));
        control.Fire(sink => sink.UnArchive(3));
        control.Fire(sink => sink.BookMark(4));
        control.Fire(sink => sink.Paused());

        AssertSentBy(recognizer, 5);
        // Four single-value notifications are checked in one tuple; for example, BookMark(4) must
        // surface as markID 4.
        Assert.Equal((1, 2, 3, 4), (attribute.attribute, training.train, unArchive.results, bookMark.markID));
        // A non-null argument proves the handler ran; the sender list covers who sent it.
        Assert.NotNull(paused);
    }

    [Fact]
    public void ClicksArrive()
    {
        AxDirectSR recognizer = new AxDirectSR(control);
        _DirectSREvents_ClickInEvent clickIn = null;
        _DirectSREvents_ClickOutEvent clickOut = null;
        recognizer.ClickIn += (sender, e) => { senders.Add(sender); clickIn = e; };
        recognizer.ClickOut += (sender, e) => { senders.Add(sender); clickOut = e; };

        control.Fire(sink => sink.ClickIn(1, 2));
        control.Fire(sink => sink.ClickOut(3, 4));

        AssertSentBy(recognizer, 2);
        // The x and y values must not be swapped between ClickIn and ClickOut.
        Assert.Equal((1, 2, 3, 4), (clickIn.x, clickIn.y, clickOut.x, clickOut.y));
    }

    [Fact]
    public void UnsubscribedNotificationIsDroppedAndEachWrapperSendsItsOwn()
    {
        AxDirectSR first = new AxDirectSR(control);
        AxDirectSR second = new AxDirectSR(control);
        first.BookMark += (sender, e) => senders.Add(sender);
        second.BookMark += (sender, e) => senders.Add(sender);

        // Neither wrapper has a Paused handler, so this notification must be dropped silently and
        // add nothing to the sender list.
        control.Fire(sink => sink.Paused());
        control.Fire(sink => sink.BookMark(1));

        // Exactly two entries show that the one BookMark notification reached both wrappers once
        // each.
        Assert.Equal(2, senders.Count);
        // The order follows construction order here, and each wrapper reports itself as sender,
        // not the other wrapper.
        Assert.Same(first, senders[0]);
        Assert.Same(second, senders[1]);
    }
}
