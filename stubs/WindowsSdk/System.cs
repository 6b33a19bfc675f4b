// Stand-in for Windows.System.User and Windows.System.Profile.SystemIdentification, which run on
// Windows only. The system id is this machine's id, read from /etc/machine-id.
using System;
using System.IO;

namespace Windows.System {

    /// <summary>
    /// An account signed in on this machine.
    /// </summary>
    public sealed class User {
        internal User() {
        }
    }
}

namespace Windows.System.Profile {

    public sealed class SystemIdentificationInfo {
        public Storage.Streams.Buffer Id { get; internal set; }
    }

    public static class SystemIdentification {
        /// <summary>
        /// The id of this machine; the same on every call.
        /// </summary>
        public static SystemIdentificationInfo GetSystemIdForPublisher() {
            byte[] id = Convert.FromHexString(File.ReadAllText("/etc/machine-id").Trim());
            return new SystemIdentificationInfo { Id = new Storage.Streams.Buffer(id) };
        }
    }
}
