/*
 * Stand-in for SDKNetLib, the asynchronous TCP library that both programs use and that no package
 * registry serves. Written from its callers only (Form1 of ARCHERY_CLIENT and DVI_SEVER): real TCP
 * sockets, with every failure reported through the error events instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using SDKNetLib.Event;

namespace SDKNetLib
{
    public interface IAsyncSocketClient
    {
        int ClientId { get; }
        Socket ClientSocket { get; }
        event AsyncSocketConnectEventHandler OnConnect;
        event AsyncSocketReceiveEventHandler OnReceive;
        event AsyncSocketSendEventHandler OnSend;
        event AsyncSocketCloseEventHandler OnClose;
        event AsyncSocketErrorEventHandler OnError;
        void Connect(string ip, int port);
        void Send(byte[] data);
        void Close();
    }

    public interface IAsyncSocketServer
    {
        List<IAsyncSocketClient> ClientList { get; }
        event AsyncSocketAcceptEventHandler OnAccept;
        event AsyncSocketReceiveEventHandler OnClientReceive;
        event AsyncSocketSendEventHandler OnClientSend;
        event AsyncSocketCloseEventHandler OnClientClose;
        event AsyncSocketErrorEventHandler OnClientError;
        event AsyncSocketCloseEventHandler OnClose;
        event AsyncSocketErrorEventHandler OnError;
        void Listen();
        void Close();
    }
}

namespace SDKNetLib.Event
{
    public delegate void AsyncSocketAcceptEventHandler(object sender, AsyncSocketAcceptEventArgs e);
    public delegate void AsyncSocketConnectEventHandler(object sender, AsyncSocketConnectionEventArgs e);
    public delegate void AsyncSocketCloseEventHandler(object sender, AsyncSocketConnectionEventArgs e);
    public delegate void AsyncSocketErrorEventHandler(object sender, AsyncSocketErrorEventArgs e);
    public delegate void AsyncSocketReceiveEventHandler(object sender, AsyncSocketReceiveEventArgs e);
    public delegate void AsyncSocketSendEventHandler(object sender, AsyncSocketSendEventArgs e);

    public class AsyncSocketAcceptEventArgs : EventArgs { }

    public class AsyncSocketSendEventArgs : EventArgs { }

    public class AsyncSocketConnectionEventArgs : EventArgs
    {
        public AsyncSocketConnectionEventArgs(IAsyncSocketClient client) { ClientSocket = client; }
        public IAsyncSocketClient ClientSocket { get; private set; }
    }

    public class AsyncSocketErrorEventArgs : EventArgs
    {
        public AsyncSocketErrorEventArgs(Exception ex) { AsyncSocketException = ex; }
        public Exception AsyncSocketException { get; private set; }
        public override string ToString() { return AsyncSocketException.Message; }
    }

    public class AsyncSocketReceiveEventArgs : EventArgs
    {
        public AsyncSocketReceiveEventArgs(byte[] data, int size) { ReceiveByte = data; ReceiveByteSize = size; }
        public byte[] ReceiveByte { get; private set; }
        public int ReceiveByteSize { get; private set; }
    }
}

namespace SDKNetLib.Impl
{
    public class DefaultAsyncSocketClient : IAsyncSocketClient
    {
        static int lastId;
        readonly byte[] buffer = new byte[4096];

        public DefaultAsyncSocketClient() { ClientId = System.Threading.Interlocked.Increment(ref lastId); }

        internal DefaultAsyncSocketClient(Socket accepted) : this() { ClientSocket = accepted; }

        public int ClientId { get; private set; }
        public Socket ClientSocket { get; private set; }
        public event AsyncSocketConnectEventHandler OnConnect;
        public event AsyncSocketReceiveEventHandler OnReceive;
        public event AsyncSocketSendEventHandler OnSend;
        public event AsyncSocketCloseEventHandler OnClose;
        public event AsyncSocketErrorEventHandler OnError;

        public void Connect(string ip, int port)
        {
            Close();
            try
            {
                ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                ClientSocket.Connect(IPAddress.Parse(ip), port);
            }
            catch (Exception ex)
            {
                ClientSocket = null;
                Error(ex);
                return;
            }
            OnConnect?.Invoke(this, new AsyncSocketConnectionEventArgs(this));
            Receive();
        }

        public void Send(byte[] data)
        {
            try
            {
                ClientSocket.Send(data);
            }
            catch (Exception ex)
            {
                Error(ex);
                return;
            }
            OnSend?.Invoke(this, new AsyncSocketSendEventArgs());
        }

        public void Close()
        {
            Socket socket = ClientSocket;
            if (socket == null)
                return;
            OnClose?.Invoke(this, new AsyncSocketConnectionEventArgs(this));
            ClientSocket = null;
            socket.Close();
        }

        internal void Receive()
        {
            Socket socket = ClientSocket;
            try
            {
                socket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, Received, socket);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        void Received(IAsyncResult ar)
        {
            Socket socket = (Socket)ar.AsyncState;
            if (socket != ClientSocket)
                return;   // closed here
            int size;
            try
            {
                size = socket.EndReceive(ar);
            }
            catch (Exception ex)
            {
                Error(ex);
                return;
            }
            if (size == 0)
            {
                Close();
                return;
            }
            try
            {
                OnReceive?.Invoke(this, new AsyncSocketReceiveEventArgs(buffer, size));
            }
            catch (Exception ex)
            {
                Error(ex);   // a failing handler does not end the connection
            }
            Receive();
        }

        void Error(Exception ex)
        {
            OnError?.Invoke(this, new AsyncSocketErrorEventArgs(ex));
        }
    }

    public class DefaultAsyncSocketServer : IAsyncSocketServer
    {
        readonly TcpListener listener;

        public DefaultAsyncSocketServer(int port)
        {
            listener = new TcpListener(IPAddress.Any, port);
            ClientList = new List<IAsyncSocketClient>();
        }

        public List<IAsyncSocketClient> ClientList { get; private set; }
        public event AsyncSocketAcceptEventHandler OnAccept;
        public event AsyncSocketReceiveEventHandler OnClientReceive;
        public event AsyncSocketSendEventHandler OnClientSend;
        public event AsyncSocketCloseEventHandler OnClientClose;
        public event AsyncSocketErrorEventHandler OnClientError;
        public event AsyncSocketCloseEventHandler OnClose;
        public event AsyncSocketErrorEventHandler OnError;

        public void Listen()
        {
            listener.Start();
            listener.BeginAcceptSocket(Accepted, null);
        }

        public void Close()
        {
            listener.Stop();
            foreach (IAsyncSocketClient client in ClientList.ToArray())
                client.Close();
            OnClose?.Invoke(this, new AsyncSocketConnectionEventArgs(null));
        }

        void Accepted(IAsyncResult ar)
        {
            DefaultAsyncSocketClient client;
            try
            {
                client = new DefaultAsyncSocketClient(listener.EndAcceptSocket(ar));
                listener.BeginAcceptSocket(Accepted, null);
            }
            catch (ObjectDisposedException)
            {
                return;   // the listener was stopped
            }
            catch (Exception ex)
            {
                OnError?.Invoke(this, new AsyncSocketErrorEventArgs(ex));
                return;
            }
            client.OnReceive += (s, e) => OnClientReceive?.Invoke(s, e);
            client.OnSend += (s, e) => OnClientSend?.Invoke(s, e);
            client.OnError += (s, e) => OnClientError?.Invoke(s, e);
            client.OnClose += (s, e) =>
            {
                OnClientClose?.Invoke(s, e);
                lock (ClientList) ClientList.Remove(client);
            };
            lock (ClientList) ClientList.Add(client);
            OnAccept?.Invoke(this, new AsyncSocketAcceptEventArgs());
            client.Receive();
        }
    }
}
