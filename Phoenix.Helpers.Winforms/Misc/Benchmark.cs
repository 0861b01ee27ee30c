using System;
using System.Diagnostics;

namespace Phoenix.Helpers.Misc
{
    /// <summary>
    /// The time a benchmark measured.
    /// </summary>
    public interface IReport
    {
        double ElapsedSeconds { get; }
    }

    /// <summary>
    /// Measures the time until it is disposed, into its report.
    /// </summary>
    public sealed class Benchmark : IDisposable
    {
        private class Report : IReport
        {
            public double ElapsedSeconds { get; set; }
        }

        private readonly Report report;
        private readonly Stopwatch watch = Stopwatch.StartNew();

        public Benchmark(IReport report)
        {
            this.report = (Report)report;
        }

        public static IReport GetReport()
        {
            return new Report();
        }

        public void Dispose()
        {
            watch.Stop();
            report.ElapsedSeconds = watch.Elapsed.TotalSeconds;
        }
    }
}
