/*
 * Reports the progress of a file transfer as a percentage plus a TransmissionState. Both are set
 * in the constructor and have private setters.
 */
using System;

namespace FM6300Configurator.Protocol
{
    public class FileTransmissionEventArgs : EventArgs
    {
        public FileTransmissionEventArgs(int progressPercentage, TransmissionState state)
        {
            ProgressPercentage = progressPercentage;
            State = state;
        }

        public int ProgressPercentage { get; private set; }

        public TransmissionState State { get; private set; }
    }
}
