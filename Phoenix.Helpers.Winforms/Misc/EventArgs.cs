using System;

namespace Phoenix.Helpers.Misc
{
    /// <summary>
    /// Event arguments carrying one value.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        public EventArgs(T data)
        {
            Data = data;
        }

        public T Data { get; private set; }
    }

    /// <summary>
    /// Event arguments carrying two values.
    /// </summary>
    public class EventArgs<T1, T2> : EventArgs
    {
        public EventArgs(T1 data1, T2 data2)
        {
            Data1 = data1;
            Data2 = data2;
        }

        public T1 Data1 { get; private set; }

        public T2 Data2 { get; private set; }
    }
}
