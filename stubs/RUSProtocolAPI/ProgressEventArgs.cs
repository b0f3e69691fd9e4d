// Stand-in for the printer-driver library's progress event data of a long transfer.
using System;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(double progress)
        {
            Progress = progress;
        }

        /// <summary>The part done, from 0 to 1.</summary>
        public double Progress { get; private set; }
    }
}
