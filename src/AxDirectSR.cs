/*
 * Turns the speech recognition control's COM notifications into ordinary .NET events. The
 * constructor looks up the control's _DirectSREvents connection point and advises a new
 * AxDirectSREventMulticaster built around this wrapper. The notifications then come back through
 * the internal RaiseOn methods. Each RaiseOn method forwards its sender and argument object
 * unchanged to the matching public event. The connection is made only in the constructor, so
 * handlers can be added at any time afterwards and receive whatever fires from then on.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace AxACTIVELISTENPROJECTLib
{

    /// <summary>
    ///Wrapper of the speech recognition control: it raises the control's notifications as C# events,
    ///with itself as sender.
    ///</summary>
    public class AxDirectSR
    {
        /// <summary>
        /// Each event has a matching internal RaiseOn method below; the argument classes come from
        /// the interop layer and are passed through as received.
        /// </summary>
        public event _DirectSREvents_warningEventHandler warning;
        public event _DirectSREvents_ErrorEventHandler Error;
        public event _DirectSREvents_VUMeterEventHandler VUMeter;
        public event _DirectSREvents_UtteranceEndEventHandler UtteranceEnd;
        public event _DirectSREvents_UtteranceBeginEventHandler UtteranceBegin;
        public event _DirectSREvents_SoundEventHandler Sound;
        public event _DirectSREvents_InterferenceEventHandler Interference;
        public event _DirectSREvents_AttribChangedEventHandler AttribChanged;
        public event _DirectSREvents_UnArchiveEventHandler UnArchive;
        public event _DirectSREvents_TrainingEventHandler Training;
        /// <summary>
        /// Unlike its siblings, this event carries an Event suffix in its name, and its raise
        /// method follows that name.
        /// </summary>
        public event _DirectSREvents_ReEvaluateEventHandler ReEvaluateEvent;
        public event _DirectSREvents_PhraseHypothesisEventHandler PhraseHypothesis;
        /// <summary>
        /// Paused is the only event typed as plain EventHandler, so its raise method takes
        /// EventArgs instead of a dedicated argument class.
        /// </summary>
        public event EventHandler Paused;
        public event _DirectSREvents_BookMarkEventHandler BookMark;
        public event _DirectSREvents_PhraseStartEventHandler PhraseStart;
        public event _DirectSREvents_PhraseFinishEventHandler PhraseFinish;
        public event _DirectSREvents_ClickOutEventHandler ClickOut;
        public event _DirectSREvents_ClickInEventHandler ClickIn;

        /// <summary>
        ///Connects a new AxDirectSREventMulticaster to the _DirectSREvents connection point of the
        ///control handed in, so that its notifications reach this wrapper's events.
        ///</summary>
        public AxDirectSR(object ocx)
        {
            // The interface's GUID identifies which connection point to ask for;
            // FindConnectionPoint takes it by ref. The cast throws InvalidCastException if the
            // control object does not implement IConnectionPointContainer.
            Guid events = typeof(ACTIVELISTENPROJECTLib._DirectSREvents).GUID;
            ((IConnectionPointContainer)ocx).FindConnectionPoint(ref events, out IConnectionPoint connectionPoint);
            // Every constructor call advises a fresh sink, so two wrappers built on one control
            // each get their own copy of every notification. The advise cookie is discarded.
            connectionPoint.Advise(new AxDirectSREventMulticaster(this), out _);
        }

        /// <summary>
        /// The null-conditional invoke reads the delegate once, so a notification with no
        /// subscribers is dropped without error. Being internal, these methods can be called only
        /// from within this assembly.
        /// </summary>
        internal void RaiseOnwarning(object sender, _DirectSREvents_warningEvent e)
        {
            warning?.Invoke(sender, e);
        }

        internal void RaiseOnError(object sender, _DirectSREvents_ErrorEvent e)
        {
            Error?.Invoke(sender, e);
        }

        internal void RaiseOnVUMeter(object sender, _DirectSREvents_VUMeterEvent e)
        {
            VUMeter?.Invoke(sender, e);
        }

        internal void RaiseOnUtteranceEnd(object sender, _DirectSREvents_UtteranceEndEvent e)
        {
            UtteranceEnd?.Invoke(sender, e);
        }

        internal void RaiseOnUtteranceBegin(object sender, _DirectSREvents_UtteranceBeginEvent e)
        {
            UtteranceBegin?.Invoke(sender, e);
        }

        internal void RaiseOnSound(object sender, _DirectSREvents_SoundEvent e)
        {
            Sound?.Invoke(sender, e);
        }

        internal void RaiseOnInterference(object sender, _DirectSREvents_InterferenceEvent e)
        {
            Interference?.Invoke(sender, e);
        }

        internal void RaiseOnAttribChanged(object sender, _DirectSREvents_AttribChangedEvent e)
        {
            AttribChanged?.Invoke(sender, e);
        }

        internal void RaiseOnUnArchive(object sender, _DirectSREvents_UnArchiveEvent e)
        {
            UnArchive?.Invoke(sender, e);
        }

        internal void RaiseOnTraining(object sender, _DirectSREvents_TrainingEvent e)
        {
            Training?.Invoke(sender, e);
        }

        internal void RaiseOnReEvaluateEvent(object sender, _DirectSREvents_ReEvaluateEvent e)
        {
            ReEvaluateEvent?.Invoke(sender, e);
        }

        internal void RaiseOnPhraseHypothesis(object sender, _DirectSREvents_PhraseHypothesisEvent e)
        {
            PhraseHypothesis?.Invoke(sender, e);
        }

        /// <summary>
        /// Same pattern as the others: with no Paused handler attached, the call does nothing.
        /// </summary>
        internal void RaiseOnPaused(object sender, EventArgs e)
        {
            Paused?.Invoke(sender, e);
        }

        internal void RaiseOnBookMark(object sender, _DirectSREvents_BookMarkEvent e)
        {
            BookMark?.Invoke(sender, e);
        }

        internal void RaiseOnPhraseStart(object sender, _DirectSREvents_PhraseStartEvent e)
        {
            PhraseStart?.Invoke(sender, e);
        }

        internal void RaiseOnPhraseFinish(object sender, _DirectSREvents_PhraseFinishEvent e)
        {
            PhraseFinish?.Invoke(sender, e);
        }

        internal void RaiseOnClickOut(object sender, _DirectSREvents_ClickOutEvent e)
        {
            ClickOut?.Invoke(sender, e);
        }

        internal void RaiseOnClickIn(object sender, _DirectSREvents_ClickInEvent e)
        {
            ClickIn?.Invoke(sender, e);
        }
    }
}
