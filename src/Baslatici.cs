/*
 * Gives launchers a shared Execute that starts either a URL built from Command and Arguments or a
 * program named by Command with Arguments. Subclasses supply Command and Shortcut and may fill the
 * protected result field exposed by Result.
 */
using System;
using System.Diagnostics;

namespace Zenbemex {
    public abstract class Baslatici<T> where T : class {
        protected T result;
        public abstract string Shortcut { get; }
        public abstract string Command { get; }

        public virtual void Execute() {
            string fileName = string.Empty;
            if (IsWebAddress)
                fileName = string.Format("{0}{1}", Command, Arguments);
            else
                fileName = Command;
            using(Process p = new Process()) {
                // A URL is passed alone as the file name so the shell opens it. The using block
                // disposes the Process object right after Start, without waiting for the process
                // to exit.
                p.StartInfo = IsWebAddress ? new ProcessStartInfo(fileName) : new ProcessStartInfo(fileName, Arguments);
                p.Start();
            }
        }

        public bool IsWebAddress {
            get {
                if(string.IsNullOrEmpty(Command))
                    return false;
                // The prefix check is case-sensitive, and "http" also matches "https".
                return Command.StartsWith("http") || Command.StartsWith("www") || Command.StartsWith("ftp");
            }
        }

        string arguments;
        public virtual string Arguments {
            get { return arguments;}
            set { arguments = value; }
        }

        bool isBusy;
        public virtual bool IsBusy {
            get {
                return isBusy;
            }
            set {
                isBusy = value;
            }
        }

        public virtual T Result {
            get {
                return result;
            }
        }
    }
}
