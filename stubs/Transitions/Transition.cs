// Stand-in for the Transitions library (dot-net-transitions, MIT), which no registry here serves. Only the members that
// 013_ManuSelect calls: a transition moves numeric properties of its targets (Left, Top, Width, Height of a control)
// from their values at run() to the values given to add(), over the time of its type, on a Windows Forms timer, so
// every step runs on the thread of the window.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Transitions
{
    /// <summary>The course of a transition: how far it is after a time, from 0 to 1, and whether it is over.</summary>
    public interface ITransitionType
    {
        double Fraction(int elapsedMilliseconds, out bool completed);
    }

    /// <summary>Starts slowly, speeds up to the middle and slows down to the end, over the given milliseconds.</summary>
    public class TransitionType_EaseInEaseOut : ITransitionType
    {
        private readonly int m_Duration;

        public TransitionType_EaseInEaseOut(int duration)
        {
            m_Duration = duration;
        }

        public double Fraction(int elapsedMilliseconds, out bool completed)
        {
            completed = elapsedMilliseconds >= m_Duration;
            if (completed)
                return 1d;
            double t = (double)elapsedMilliseconds / m_Duration;
            return t < 0.5 ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
        }
    }

    public class Transition
    {
        private class Change
        {
            public object Target;
            public PropertyInfo Property;
            public double Start;
            public double End;
        }

        private readonly ITransitionType m_Type;
        private readonly List<Change> m_Changes = new List<Change>();
        private Timer m_Timer;
        private DateTime m_Started;

        public Transition(ITransitionType type)
        {
            m_Type = type;
        }

        /// <summary>Moves the property of target to value (a number) when the transition runs.</summary>
        public void add(object target, string propertyName, object destinationValue)
        {
            m_Changes.Add(new Change { Target = target, Property = target.GetType().GetProperty(propertyName), End = Convert.ToDouble(destinationValue) });
        }

        public void run()
        {
            foreach (Change change in m_Changes)
                change.Start = Convert.ToDouble(change.Property.GetValue(change.Target, null));
            m_Started = DateTime.Now;
            m_Timer = new Timer { Interval = 15 };
            m_Timer.Tick += (sender, e) => Step();
            m_Timer.Start();
        }

        private void Step()
        {
            bool completed;
            double fraction = m_Type.Fraction((int)(DateTime.Now - m_Started).TotalMilliseconds, out completed);
            foreach (Change change in m_Changes)
            {
                double value = change.Start + (change.End - change.Start) * fraction;
                change.Property.SetValue(change.Target, Convert.ChangeType(value, change.Property.PropertyType), null);
            }
            if (completed)
                m_Timer.Dispose();
        }
    }
}
