/*
 * Listens for syslog datagrams on UDP port 514, queues each received message as text, and can
 * forward the raw bytes to a configured address on the same port. Start handles one datagram per
 * call and blocks until it arrives, while GetMessage drains the queue in arrival order under the
 * same lock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Linq;

namespace Interface_Manager
{
    public class SyslogReceiver
    {
        private Queue<String> messageQueue;
        private IPEndPoint getAddr;
        private IPEndPoint sendAddr;
        private UdpClient udpSocket;
        private string sEvent;

       public SyslogReceiver()
        {
            messageQueue = new Queue<string>();
            getAddr = new IPEndPoint(IPAddress.Any, 0);
            sendAddr = new IPEndPoint(IPAddress.Any, 0);

            try
            {
                // An address string that IPAddress.Parse rejects throws out of the constructor, as
                // does a failure to bind port 514.
                if (FrmMain.form.repeatSyslogMsgToAdr != "")
                    sendAddr = new IPEndPoint(IPAddress.Parse(FrmMain.form.repeatSyslogMsgToAdr),514);

               udpSocket = new UdpClient(514); //syslog
            }
            catch
            {
               throw;
            }
        }
        
        public void Start()
        {
            try
            {
                Byte[] buffer = udpSocket.Receive(ref getAddr);
                // Bytes above 127 do not survive ASCII decoding and come out as question marks.
                String message = Encoding.ASCII.GetString(buffer, 0, buffer.Length);

                lock (messageQueue)
                {
                    messageQueue.Enqueue(message);
                }

                // check for repeatSyslogMsg 
                if (FrmMain.form.repeatSyslogMsgToAdr.Length != 0)
                {
                    sendAddr = new IPEndPoint(IPAddress.Parse(FrmMain.form.repeatSyslogMsgToAdr), 514);  // as configured now, not only at start
                    udpSocket.Send(buffer, buffer.Length, sendAddr);
                }

            }
            catch
            {
                throw;
            }

        }

        public String GetMessage()
        {
            lock (messageQueue)
            {
                if (messageQueue.Count() == 0)
                {
                        // Null signals an empty queue rather than an empty message.
                        return null;
                }
                else
                {
                    return messageQueue.Dequeue();
                }
            }
       
        }

    }
}
