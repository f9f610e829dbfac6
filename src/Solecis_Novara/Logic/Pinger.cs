/*
 * Pings a host or address with a fixed 32-byte payload and records the outcome as readable lines
 * in ReplyData, with PingComplete, PingSuccess and ReplyIpAddress as result flags. PingSync blocks
 * on Ping.Send with a 5 second timeout. PingASync calls SendAsync with a 12 second timeout and
 * blocks on an AutoResetEvent until PingCompletedCallback sets it. Both paths format a reply
 * through SetReplyData. ReplyData is cleared at the start of each ping, but the flags are not
 * reset, so they hold the previous result until the new ping finishes.
 */
namespace Solecis_Novara.Logic
{
    using Solecis_Novara.Forms;
    using Solecis_Novara.IO_Access;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Net.NetworkInformation;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class Pinger
    {
        private List<string> m_ReplyData = new List<string>();
        private string m_ReplyIPAddress = string.Empty;
        private bool m_PingComplete;
        private bool m_PingSuccess;

        /// <summary>
        /// Empty input throws here, and so does null when Length is read. The outer catch then
        /// rethrows as an ArgumentException whose message carries the full text of the original
        /// exception.
        /// </summary>
        public void PingSync(string pingValue)
        {
            try
            {
                if (pingValue.Length == 0)
                {
                    throw new ArgumentException("Ping needs a host or IP Address.");
                }

                m_ReplyData.Clear();

                Ping pingSender = new Ping();
                PingOptions options = new PingOptions();

                options.DontFragment = true;

                // Create a buffer of 32 bytes of data to be transmitted.
                string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                int timeout = 5000;
                PingReply reply = null;
                try
                {
                    reply = pingSender.Send(pingValue, timeout, buffer, options);
                }
                catch (Exception ex)
                {
                    // Ping.Send reports failures as PingException, whose inner exception holds the
                    // cause; Mono throws the cause itself.
                    m_ReplyData.Add("Ping Reply error: " + (ex.InnerException ?? ex).Message);
                    // A send error becomes a line in ReplyData rather than an exception, so
                    // callers read ReplyData and PingSuccess to learn the outcome.
                    m_PingComplete = true;
                    m_PingSuccess = false;
                    return;
                }
                SetReplyData(reply);
                m_PingComplete = true;
            }
            catch(Exception ex)
            {
                m_PingComplete = true;
                m_PingSuccess = false;
                throw new ArgumentException("Error pinging: " + ex.ToString());
            }
        }

        /// <summary>
        /// Returns only after the completion callback sets the event passed as the user token. The
        /// options give a TTL of 64 and set don't fragment.
        /// </summary>
        public void PingASync(string pingValue)
        {
            if (pingValue.Length == 0)
            {
                throw new ArgumentException("Ping needs a host or IP Address.");
            }

            m_ReplyData.Clear();

            string who = pingValue;
            AutoResetEvent waiter = new AutoResetEvent(false);

            Ping pingSender = new Ping();

            // The handler is attached before the send starts, so the completion is always
            // delivered to it.
            pingSender.PingCompleted += new PingCompletedEventHandler(PingCompletedCallback);

            // Create a buffer of 32 bytes of data to be transmitted.
            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            int timeout = 12000;

            PingOptions options = new PingOptions(64, true);

            pingSender.SendAsync(who, timeout, buffer, options, waiter);

            waiter.WaitOne();
        }

        public List<string> ReplyData
        {
            get { return m_ReplyData; }
        }

        public bool PingComplete
        {
            get { return m_PingComplete; }
        }

        public bool PingSuccess
        {
            get { return m_PingSuccess; }
        }

        public string ReplyIpAddress
        {
            get { return m_ReplyIPAddress; }
        }

        /// <summary>
        /// Each branch sets the event so PingASync's wait ends. Cancellation and errors add one
        /// line each and mark the ping unsuccessful without calling SetReplyData.
        /// </summary>
        private void PingCompletedCallback(object sender, PingCompletedEventArgs e)
        {
            PingReply reply;

            // If the operation was canceled, display a message to the user.
            if (e.Cancelled)
            {
                m_ReplyData.Add("Ping cancelled...");

                // Let the main thread resume.
                // UserToken is the AutoResetEvent object that the main thread
                // is waiting for.
                ((AutoResetEvent)e.UserState).Set();
                m_PingComplete = true;
                m_PingSuccess = false;
                return;
            }

            // If an error occurred, display the exception to the user.
            if (e.Error != null)
            {
                m_ReplyData.Add("Ping failed: " + e.Error.ToString());

                // Let the main thread resume.
                ((AutoResetEvent)e.UserState).Set();
                m_PingComplete = true;
                m_PingSuccess = false;
                return;
            }

            reply = e.Reply;

            this.SetReplyData(reply);

            // Let the main thread resume.
            ((AutoResetEvent)e.UserState).Set();

            m_PingComplete = true;
        }

        /// <summary>
        /// A null reply adds one line and leaves PingSuccess unchanged. On success it records the
        /// address, also kept for ReplyIpAddress, then the round-trip time, TTL and don't-fragment
        /// flag when options are present, and the buffer length. Any other status only sets
        /// PingSuccess to false.
        /// </summary>
        private void SetReplyData(PingReply reply)
        {
            if (reply == null)
            {
                m_ReplyData.Add("Ping replied data is blank.");
                return;
            }

            m_ReplyData.Add("Replied Status: " + reply.Status.ToString());

            if (reply.Status == IPStatus.Success)
            {
                m_ReplyIPAddress = reply.Address.ToString();
                m_ReplyData.Add("Address: " + reply.Address.ToString());
                m_ReplyData.Add("RoundTrip time: " + reply.RoundtripTime.ToString());
                if (reply.Options != null)
                {
                    m_ReplyData.Add("Time to live: " + reply.Options.Ttl.ToString());
                    m_ReplyData.Add("Don't fragment: " + reply.Options.DontFragment.ToString());
                }
                m_ReplyData.Add("Buffer size: " + reply.Buffer.Length.ToString());

                m_PingSuccess = true;
            }
            else
            {
                m_PingSuccess = false;
            }
        }
    }
}
