// Stand-in for the Windows named kernel mutex that Program.Main uses to allow one copy of DRANERIO.
// Mono's System.Threading.Mutex does not share a named mutex between processes, so on Unix this
// class takes an flock(2) lock on a file in the temp folder named after the mutex; the kernel drops
// the lock when the process ends.
// It stands in namespace DRANERIO, so Program's `new Mutex(...)` binds to it. Only the members
// Program calls are here.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace DRANERIO
{
    internal sealed class Mutex
    {
        private const int O_RDWR = 2, O_CREAT = 0x40;
        private const int LOCK_EX = 2, LOCK_NB = 4, LOCK_UN = 8;

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags, int mode);
        [DllImport("libc", SetLastError = true)]
        private static extern int flock(int fd, int operation);
        [DllImport("libc")]
        private static extern int close(int fd);

        private int fd = -1;

        public Mutex(bool initiallyOwned, string name)
        {
            fd = open(Path.Combine(Path.GetTempPath(), name + ".mutex"), O_RDWR | O_CREAT, Convert.ToInt32("666", 8));
            if (fd < 0)
            {
                throw new IOException("mutex file " + name + ": errno " + Marshal.GetLastWin32Error());
            }
        }

        public bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            DateTime until = DateTime.UtcNow.AddMilliseconds(millisecondsTimeout);
            while (flock(fd, LOCK_EX | LOCK_NB) != 0)
            {
                if (millisecondsTimeout != Timeout.Infinite && DateTime.UtcNow >= until)
                {
                    return false;
                }
                Thread.Sleep(50);
            }
            return true;
        }

        public void ReleaseMutex()
        {
            flock(fd, LOCK_UN);
        }

        public void Close()
        {
            if (fd >= 0)
            {
                close(fd);
                fd = -1;
            }
        }
    }
}
