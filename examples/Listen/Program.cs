using System;
using ACTIVELISTENPROJECTLib;
using AxACTIVELISTENPROJECTLib;

// Plays the stand-in control with standard input: each line is reported as a finished phrase,
// and the wrapper's PhraseFinish handler prints what it received.
DirectSR control = new DirectSR();
AxDirectSR recognizer = new AxDirectSR(control);
recognizer.PhraseFinish += (sender, e) =>
    Console.WriteLine("phrase \"{0}\" parsed \"{1}\" begin hi {2} lo {3} end hi {4} lo {5}",
                      e.phrase, e.parsed, e.beginhi, e.beginlo, e.endhi, e.endlo);

long position = 0;
string line;
while ((line = Console.ReadLine()) != null)
{
    long begin = position, end = position + line.Length;
    control.Fire(sink => sink.PhraseFinish(0, (int)(begin >> 32), (int)begin, (int)(end >> 32), (int)end, line, line, 0));
    position = end + 1;
}
