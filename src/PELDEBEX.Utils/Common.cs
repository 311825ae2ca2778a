/*
 * Shared helpers: a logger factory, a Monitor lock with a time limit, a duration formatter,
 * machine-bound encryption of settings secrets, and XML reading and writing of settings classes.
 * The only shared state is LogProviderUtils.LoggerFactory, which CreateLogger reads at each call.
 * A logger created before InitLogging has run comes from NullLoggerFactory and discards its output
 * for good.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using PELDEBEX.Utils.LogProvider;

namespace PELDEBEX.Utils.Common
{
    public static class AppLogger
    {
        /// <summary>A logger named after the type, from the factory that LogProviderUtils.InitLogging set up.</summary>
        public static ILogger CreateLogger(Type type) =>
            (LogProviderUtils.LoggerFactory ?? NullLoggerFactory.Instance).CreateLogger(type?.FullName ?? nameof(AppLogger));
    }

    /// <summary>
    /// Monitor.Enter with a time limit, released when the returned value is disposed.
    /// </summary>
    public readonly struct TimedLock : IDisposable
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        private readonly object _target;

        private TimedLock(object target) => _target = target;

        /// <summary>
        /// Waits up to ten seconds and then throws TimeoutException without holding the lock; use
        /// the result in a using block so that Dispose releases it on the same thread.
        /// </summary>
        public static TimedLock Lock(object target)
        {
            if (!Monitor.TryEnter(target, Timeout))
                throw new TimeoutException("Timed out waiting for a lock.");
            return new TimedLock(target);
        }

        public void Dispose() => Monitor.Exit(_target);
    }

    public static class Format
    {
        /// <summary>
        /// Hours come from TotalHours, so days fold into them: 26.5 hours gives "26 h 30 min 0 sec"
        /// and 90 seconds gives "1 min 30 sec". Fractions of a second are dropped, so 0.7 s gives
        /// "0 sec".
        /// </summary>
        public static string FormatDuration(TimeSpan duration)
        {
            var hours = (long)duration.TotalHours;
            if (hours != 0)
                return $"{hours} h {duration.Minutes} min {duration.Seconds} sec";
            if (duration.Minutes != 0)
                return $"{duration.Minutes} min {duration.Seconds} sec";
            return $"{duration.Seconds} sec";
        }
    }

    /// <summary>
    /// Reversible encryption of the secrets kept in settings files (this machine's data protection key, Base64 text).
    /// </summary>
    public static class Encryption
    {
        /// <summary>
        /// Null is encrypted as an empty string. LocalMachine scope lets any account on this
        /// machine decrypt the result, while text protected on another machine fails to decrypt
        /// with a CryptographicException.
        /// </summary>
        public static string EncryptRegistry(string text) =>
            Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text ?? ""), null, DataProtectionScope.LocalMachine));

        /// <summary>
        /// Text that is not Base64 throws FormatException before any decryption is tried.
        /// </summary>
        public static string DecryptRegistry(string text) =>
            Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.LocalMachine));
    }

    /// <summary>
    /// XML (de)serialization of settings classes.
    /// </summary>
    public static class XmlDataClass
    {
        public static T FromXmlFile<T>(string path)
        {
            using (var reader = File.OpenText(path))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        public static T FromXml<T>(string xml)
        {
            using (var reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        public static void ToXmlFile(object data, string path)
        {
            // Overwrites the file as UTF-8 without a byte order mark; the serializer is built for
            // the runtime type, so members declared by a derived class are written too.
            using (var writer = new StreamWriter(path, false, new UTF8Encoding(false)))
                new XmlSerializer(data.GetType()).Serialize(writer, data);
        }
    }
}
