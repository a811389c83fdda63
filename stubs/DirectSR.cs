// Stand-in for the speech recognition control's interop assembly and for the control itself,
// which cannot be had on this machine (no COM). It holds the control's event interface and a
// control that offers it through a connection point; Fire plays the engine. It recognises nothing.

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace ACTIVELISTENPROJECTLib
{
    /// <summary>
    /// The control's notifications, as its sink receives them.
    /// </summary>
    public interface _DirectSREvents
    {
        void warning(uint warning, string details, string message);
        void Error(uint warning, string details, string message);
        void VUMeter(int beginhi, int beginlo, int level);
        void UtteranceEnd(int beginhi, int beginlo, int endhi, int endlo);
        void UtteranceBegin(int beginhi, int beginlo);
        void Sound(int beginhi, int beginlo, int endhi, int endlo);
        void Interference(int beginhi, int beginlo, int endhi, int endlo, int type);
        void AttribChanged(int attribute);
        void UnArchive(int results);
        void Training(int train);
        void ReEvaluate(int results);
        void PhraseHypothesis(int flags, int beginhi, int beginlo, int endhi, int endlo, string phrase, int results);
        void Paused();
        void BookMark(int markID);
        void PhraseStart(int hi, int lo);
        void PhraseFinish(int flags, int beginhi, int beginlo, int endhi, int endlo, string phrase, string parsed, int results);
        void ClickOut(int x, int y);
        void ClickIn(int x, int y);
    }

    /// <summary>
    /// Stand-in for the control: its one connection point hands every notification to the sinks
    /// advised on it, in the order they were advised.
    /// </summary>
    public class DirectSR : IConnectionPointContainer, IConnectionPoint
    {
        private List<_DirectSREvents> sinks = new List<_DirectSREvents>();

        /// <summary>
        /// Hands one notification to every advised sink.
        /// </summary>
        public void Fire(Action<_DirectSREvents> notification)
        {
            foreach (_DirectSREvents sink in sinks)
            {
                notification(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DirectSREvents).GUID)
            {
                throw new NotSupportedException();
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            sinks.Add((_DirectSREvents)pUnkSink);
            pdwCookie = sinks.Count;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void Unadvise(int dwCookie) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }
}
