#pragma warning disable 1591

using System;

namespace AxACTIVELISTENPROJECTLib
{

    /// <summary>
    /// Data for the control's warning notification; the three values are held unchanged in public
    /// fields.
    /// </summary>
    public class _DirectSREvents_warningEvent  
    {
        public uint warning;
        public string details;
        public string message;
     
        public _DirectSREvents_warningEvent(uint warning, string details, string message)
        {
            this.warning = warning;
            this.details = details;
            this.message = message;
        }
    }

    /// <summary>
    /// Data for the control's Error notification; it has the same shape and field names as the
    /// warning data, including a code field called warning.
    /// </summary>
    public class _DirectSREvents_ErrorEvent 
    {
        public uint warning;
        public string details;
        public string message;
       
        public _DirectSREvents_ErrorEvent(uint warning, string details, string message)
        {
            this.warning = warning;
            this.details = details;
            this.message = message;
        }
    }

    /// <summary>
    /// Data for an audio level notification; the position stays as a hi and lo pair of ints, next
    /// to the level.
    /// </summary>
    public class _DirectSREvents_VUMeterEvent  
    {
        public int beginhi;
        public int beginlo;
        public int level;


        public _DirectSREvents_VUMeterEvent(int beginhi, int beginlo, int level)
        {
            this.beginhi = beginhi;
            this.beginlo = beginlo;
            this.level = level;
        }
    }

    /// <summary>
    /// Data for the end of an utterance, with its begin and end positions each kept as a hi and lo
    /// pair.
    /// </summary>
    public class _DirectSREvents_UtteranceEndEvent  
    {
        public int beginhi;
        public int beginlo;
        public int endhi;
        public int endlo;

        public _DirectSREvents_UtteranceEndEvent(int beginhi, int beginlo, int endhi, int endlo)
        {
            this.beginhi = beginhi;
            this.beginlo = beginlo;
            this.endhi = endhi;
            this.endlo = endlo;
        }
    }

    /// <summary>
    /// Data for the start of an utterance; it holds only the begin pair.
    /// </summary>
    public class _DirectSREvents_UtteranceBeginEvent  
    {
        public int beginhi;
        public int beginlo;

        public _DirectSREvents_UtteranceBeginEvent(int beginhi, int beginlo)
        {
            this.beginhi = beginhi;
            this.beginlo = beginlo;
        }
    }

    /// <summary>
    /// Data for a sound notification, with a begin pair and an end pair.
    /// </summary>
    public class _DirectSREvents_SoundEvent   
    {
        public int beginhi;
        public int beginlo;
        public int endhi;
        public int endlo;

        public _DirectSREvents_SoundEvent(int beginhi, int beginlo, int endhi, int endlo)
        {
            this.beginhi = beginhi;
            this.beginlo = beginlo;
            this.endhi = endhi;
            this.endlo = endlo;
        }
    }

    /// <summary>
    /// Data for an interference notification; type is stored as a raw int from the control with no
    /// range check.
    /// </summary>
    public class _DirectSREvents_InterferenceEvent   
    {
        public int beginhi;
        public int beginlo;
        public int endhi;
        public int endlo;
        public int type;

        public _DirectSREvents_InterferenceEvent(int beginhi, int beginlo, int endhi, int endlo, int type)
        {
            this.beginhi = beginhi;
            this.beginlo = beginlo;
            this.endhi = endhi;
            this.endlo = endlo;
            this.type = type;
        }
    }

    /// <summary>
    /// Holds the raw attribute number reported by the control when an attribute changes.
    /// </summary>
    public class _DirectSREvents_AttribChangedEvent   
    {
        public int attribute;
       
        public _DirectSREvents_AttribChangedEvent(int attribute)
        {
            this.attribute = attribute;
        }
    }

    /// <summary>
    /// Holds the raw results value passed with the UnArchive notification.
    /// </summary>
    public class _DirectSREvents_UnArchiveEvent  
    {
        public int results;
        
        public _DirectSREvents_UnArchiveEvent(int results)
        {
            this.results = results;
        }

    }

    /// <summary>
    /// Holds the raw train value passed with the Training notification.
    /// </summary>
    public class _DirectSREvents_TrainingEvent   
    {
        public int train;
       
        public _DirectSREvents_TrainingEvent(int train)
        {
            this.train = train;
        }   
    }

    /// <summary>
    /// Holds the raw results value passed with the ReEvaluate notification.
    /// </summary>
    public class _DirectSREvents_ReEvaluateEvent  
    {
        public int results;
        
        public _DirectSREvents_ReEvaluateEvent(int results)
        {
            this.results = results;
        }   
    }

    /// <summary>
    /// Data for an interim phrase result: flags, begin and end pairs, the phrase text and a results
    /// value, all as received.
    /// </summary>
    public class _DirectSREvents_PhraseHypothesisEvent  
    {
        public int flags;
        public int beginhi;
        public int beginlo;
        public int endhi;
        public int endlo;
        public string phrase;
        public int results;

        public _DirectSREvents_PhraseHypothesisEvent(int flags, int beginhi, int beginlo, int endhi, int endlo, 
                                                string phrase, int results)
        {
            this.flags = flags;
            this.beginhi = beginhi;
            this.beginlo = beginlo;
            this.endhi = endhi;
            this.endlo = endlo;
            this.phrase = phrase;
            this.results = results;
        }   
    }

    /// <summary>
    /// Holds the markID the control reports when it reaches a bookmark.
    /// </summary>
    public class _DirectSREvents_BookMarkEvent   
    {
        public int markID;
        

        public _DirectSREvents_BookMarkEvent(int markID)
        {
            this.markID = markID;
        }  
    }

    /// <summary>
    /// Data for the start of a phrase, a single hi and lo pair.
    /// </summary>
    public class _DirectSREvents_PhraseStartEvent  
    {
        public int hi;
        public int lo;
      

        public _DirectSREvents_PhraseStartEvent(int hi, int lo)
        {
            this.hi = hi;
            this.lo = lo;
        }   
    }

    /// <summary>
    /// Data for a finished phrase; it adds the parsed text to what the hypothesis data carries.
    /// </summary>
    public class _DirectSREvents_PhraseFinishEvent   
    {
        public int flags;
        public int beginhi;
        public int beginlo;
        public int endhi;
        public int endlo;
        public string phrase;
        public string parsed;
        public int results;
     

        public _DirectSREvents_PhraseFinishEvent(int flags, int beginhi, int beginlo, int endhi, int endlo, 
                                              string phrase, string parsed, int results)
        {
            this.flags = flags;
            this.beginhi = beginhi;
            this.beginlo = beginlo;
            this.endhi = endhi;
            this.endlo = endlo;
            this.phrase = phrase;
            this.parsed = parsed;
            this.results = results;
        }   
    }

    /// <summary>
    /// Holds the x and y the control reports for a ClickOut notification, untranslated.
    /// </summary>
    public class _DirectSREvents_ClickOutEvent 
    {
        public int x;
        public int y;
      

        public _DirectSREvents_ClickOutEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }   

    }

    /// <summary>
    /// Holds the x and y the control reports for a ClickIn notification, untranslated.
    /// </summary>
    public class _DirectSREvents_ClickInEvent   
    {
        public int x;
        public int y;
      

        public _DirectSREvents_ClickInEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }   

    }


    /// <summary>
    ///Class that will translate Interop events into the C# equivalent to send back to the subscriber that 
    ///the interops event is fired.
    ///</summary>
    public class AxDirectSREventMulticaster : ACTIVELISTENPROJECTLib._DirectSREvents
    {
        /// <summary>
        /// Set once in the constructor and used as both the sender and the raiser for every event,
        /// so each handler assumes it is not null; a null parent makes every notification throw
        /// when it arrives.
        /// </summary>
        private AxDirectSR parent;

        /// <summary>
        ///AxDirectSR object, to be able to raise event both in the ActiveX control and in the OCX-Wrapper.
        ///</summary>
        public AxDirectSREventMulticaster(AxDirectSR parent)
        {
            // The wrapper is stored rather than copied, so events always go to the instance passed
            // in here.
            this.parent = parent;
        }

        ///<summary>
        ///This routine's purpose is to translate the Interops warning event, into the C# event.
        ///</summary>
        public virtual void warning(uint warning, string details, string message) 
        {
            // A new object is made for every notification, so a handler that keeps one is never
            // affected by a later notification.
            parent.RaiseOnwarning(parent, new _DirectSREvents_warningEvent(warning, details, message));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops Error event, into the C# event.
        ///</summary>
        public virtual void Error(uint warning, string details, string message) 
        {
            // The first value is stored in a field named warning, matching the warning event, so
            // handlers for both read the code the same way.
            parent.RaiseOnError(parent, new _DirectSREvents_ErrorEvent(warning, details, message));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops VUMeter event, into the C# event.
        ///</summary>
        public virtual void VUMeter(int beginhi, int beginlo, int level) 
        {
            // beginhi and beginlo stay two separate ints exactly as the control sent them; nothing
            // here joins them into one value, so any handler that needs one must do so itself.
            parent.RaiseOnVUMeter(parent, new _DirectSREvents_VUMeterEvent(beginhi, beginlo, level));
        }
        /// <summary>
        ///This routine's purpose is to translate the Interops UtteranceEnd event, into the C# event.
        ///</summary>
        public virtual void UtteranceEnd(int beginhi, int beginlo, int endhi, int endlo) 
        {
            parent.RaiseOnUtteranceEnd(parent, new _DirectSREvents_UtteranceEndEvent(beginhi, beginlo, endhi, endlo));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops UtteranceBegin event, into the C# event.
        ///</summary>
        public virtual void UtteranceBegin(int beginhi, int beginlo) 
        {
            parent.RaiseOnUtteranceBegin(parent, new _DirectSREvents_UtteranceBeginEvent(beginhi, beginlo));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops Sound event, into the C# event.
        ///</summary>
        public virtual void Sound(int beginhi, int beginlo, int endhi, int endlo) 
        {
            parent.RaiseOnSound(parent, new _DirectSREvents_SoundEvent(beginhi, beginlo, endhi, endlo));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops Interference event, into the C# event.
        ///</summary>
        public virtual void Interference(int beginhi, int beginlo, int endhi, int endlo,int type) 
        {
            parent.RaiseOnInterference(parent, new _DirectSREvents_InterferenceEvent(beginhi, beginlo, endhi, endlo, type));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops AttribChanged event, into the C# event.
        ///</summary>
        public virtual void AttribChanged(int attribute) 
        {
            parent.RaiseOnAttribChanged(parent, new _DirectSREvents_AttribChangedEvent(attribute));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops UnArchive event, into the C# event.
        ///</summary>
        public virtual void UnArchive(int results) 
        {
            parent.RaiseOnUnArchive(parent, new _DirectSREvents_UnArchiveEvent(results));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops Training event, into the C# event.
        ///</summary>
        public virtual void Training(int train) 
        {
            parent.RaiseOnTraining(parent, new _DirectSREvents_TrainingEvent(train));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops ReEvaluate event, into the C# event.
        ///</summary>
        public virtual void ReEvaluate(int results) 
        {
            // The raising method used here ends in Event, unlike the other RaiseOn calls, so a
            // rename has to follow that exact name.
            parent.RaiseOnReEvaluateEvent(parent, new _DirectSREvents_ReEvaluateEvent(results));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops PhraseHypothesis event, into the C# event.
        ///</summary>
        public virtual void PhraseHypothesis(int flags, int beginhi, int beginlo, int endhi, int endlo, 
                                             string phrase, int results) 
        {
            // Arguments are passed through in the same order the control supplies them, with no
            // check or conversion, so phrase reaches subscribers unchanged, including null or
            // empty.
            parent.RaiseOnPhraseHypothesis(parent, new _DirectSREvents_PhraseHypothesisEvent(flags, beginhi,
                beginlo, endhi, endlo, phrase, results));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops Paused event, into the C# event.
        ///</summary>
        public virtual void Paused() 
        {
            // Paused carries no data from the control, so a plain EventArgs is raised rather than
            // a dedicated event-data class like the other notifications.
            parent.RaiseOnPaused(parent, new EventArgs());
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops BookMark event, into the C# event.
        ///</summary>
        public virtual void BookMark(int markID) 
        {
            parent.RaiseOnBookMark(parent, new _DirectSREvents_BookMarkEvent(markID));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops PhraseStart event, into the C# event.
        ///</summary>
        public virtual void PhraseStart(int hi, int lo) 
        {
            // Unlike the other position-carrying events, this one names its pair hi and lo, and
            // the names are kept as they are.
            parent.RaiseOnPhraseStart(parent, new _DirectSREvents_PhraseStartEvent(hi, lo));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops PhraseFinish event, into the C# event.
        ///</summary>
        public virtual void PhraseFinish(int flags, int beginhi, int beginlo, int endhi, int endlo, 
                                         string phrase, string parsed, int results) 
        {
            // Same pass-through as the hypothesis case, plus the parsed text; both strings are
            // stored as received with no trimming or null check.
            parent.RaiseOnPhraseFinish(parent, new _DirectSREvents_PhraseFinishEvent(flags, beginhi, beginlo, endhi, endlo,
                phrase, parsed, results));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops ClickOut event, into the C# event.
        ///</summary>
        public virtual void ClickOut(int x, int y) 
        {
            parent.RaiseOnClickOut(parent, new _DirectSREvents_ClickOutEvent(x, y));
        }

        /// <summary>
        ///This routine's purpose is to translate the Interops ClickIn event, into the C# event.
        ///</summary>
        public virtual void ClickIn(int x, int y) 
        {
            parent.RaiseOnClickIn(parent, new _DirectSREvents_ClickInEvent(x, y));
        }

    }


    /// <summary>
    /// One handler type per event-data class; each takes the wrapper as sender and the matching
    /// data object as e.
    /// </summary>
    public delegate void _DirectSREvents_AttribChangedEventHandler(object sender, _DirectSREvents_AttribChangedEvent e);
    public delegate void _DirectSREvents_BookMarkEventHandler(object sender, _DirectSREvents_BookMarkEvent e);
    public delegate void _DirectSREvents_ClickInEventHandler(object sender, _DirectSREvents_ClickInEvent e);
    public delegate void _DirectSREvents_ClickOutEventHandler(object sender, _DirectSREvents_ClickOutEvent e);
    public delegate void _DirectSREvents_ErrorEventHandler(object sender, _DirectSREvents_ErrorEvent e);
    public delegate void _DirectSREvents_InterferenceEventHandler(object sender, _DirectSREvents_InterferenceEvent e);
    public delegate void _DirectSREvents_PhraseFinishEventHandler(object sender, _DirectSREvents_PhraseFinishEvent e);
    public delegate void _DirectSREvents_PhraseHypothesisEventHandler(object sender, _DirectSREvents_PhraseHypothesisEvent e);
    public delegate void _DirectSREvents_PhraseStartEventHandler(object sender, _DirectSREvents_PhraseStartEvent e);
    public delegate void _DirectSREvents_ReEvaluateEventHandler(object sender, _DirectSREvents_ReEvaluateEvent e);
    public delegate void _DirectSREvents_SoundEventHandler(object sender, _DirectSREvents_SoundEvent e);
    public delegate void _DirectSREvents_TrainingEventHandler(object sender, _DirectSREvents_TrainingEvent e);
    public delegate void _DirectSREvents_UnArchiveEventHandler(object sender, _DirectSREvents_UnArchiveEvent e);
    public delegate void _DirectSREvents_UtteranceBeginEventHandler(object sender, _DirectSREvents_UtteranceBeginEvent e);
    public delegate void _DirectSREvents_UtteranceEndEventHandler(object sender, _DirectSREvents_UtteranceEndEvent e);
    public delegate void _DirectSREvents_VUMeterEventHandler(object sender, _DirectSREvents_VUMeterEvent e);
    public delegate void _DirectSREvents_warningEventHandler(object sender, _DirectSREvents_warningEvent e);
} 
