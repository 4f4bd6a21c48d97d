/*
 * Joins the library's event providers to stand-in controls, doing the runtime's part: for each
 * control's event interface it creates the provider that the interface's ComEventInterfaceAttribute
 * names, then raises events from standard input. Lines: "X Y PRESSURE TIME" (a pen sample from the
 * pad), "hotspot N" (the pad's hot spot N pressed) and "comm" (the serial control's OnComm).
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using MSCommLib;
using STPadCaptLib;

static class Program
{
    static T CreateProvider<T>(object control)
    {
        ComEventInterfaceAttribute attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
        return (T)Activator.CreateInstance(attribute.EventProvider, control);
    }

    static void Main()
    {
        StandInControl pad = new StandInControl();
        StandInControl comm = new StandInControl();
        _DSTPadCaptEvents_Event padEvents = CreateProvider<_DSTPadCaptEvents_Event>(pad);
        DMSCommEvents_Event commEvents = CreateProvider<DMSCommEvents_Event>(comm);

        int samples = 0;
        _DSTPadCaptEvents_SignatureDataReceivedEventHandler onSample = (x, y, pressure, time) =>
        {
            samples++;
            Console.WriteLine("pen sample: x " + x + ", y " + y + ", pressure " + pressure + ", time " + time);
        };
        _DSTPadCaptEvents_SensorHotSpotPressedEventHandler onHotSpot = id => Console.WriteLine("hot spot " + id + " pressed");
        padEvents.SignatureDataReceived += onSample;
        padEvents.SensorHotSpotPressed += onHotSpot;
        commEvents.OnComm += () => Console.WriteLine("OnComm received");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            short hotSpot;
            if (words.Length == 4 && Array.TrueForAll(words, word => int.TryParse(word, out _)))
            {
                int[] values = Array.ConvertAll(words, int.Parse);
                pad.Raise(sink => ((_DSTPadCaptEvents)sink).SignatureDataReceived(values[0], values[1], values[2], values[3]));
            }
            else if (words.Length == 2 && words[0] == "hotspot" && short.TryParse(words[1], out hotSpot))
            {
                pad.Raise(sink => ((_DSTPadCaptEvents)sink).SensorHotSpotPressed(hotSpot));
            }
            else if (words.Length == 1 && words[0] == "comm")
            {
                comm.Raise(sink => ((DMSCommEvents)sink).OnComm());
            }
            else
            {
                Console.WriteLine("not understood, skipped: " + line);
            }
        }

        // The pen handler stays advised, so this removal only unadvises the hot spot's sink.
        padEvents.SensorHotSpotPressed -= onHotSpot;
        ((IDisposable)padEvents).Dispose();
        ((IDisposable)commEvents).Dispose();
        Console.WriteLine("pen samples arrived: " + samples);
    }
}
