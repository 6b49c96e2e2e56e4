// Stand-in for the Microsoft Robotics Developer Studio runtime (CCR ports), which can't be had here.
using System;
using System.Collections.Generic;

namespace Microsoft.Ccr.Core
{
    public interface IPort
    {
        void PostUnknownType(object item);
    }

    public class Port<T> : IPort
    {
        private readonly Queue<T> _items = new Queue<T>();

        private Action<T> _receiver;

        /// <summary>
        /// In this stub Post calls the receiver at once on the caller's thread, unlike CCR, which
        /// hands receivers to a dispatcher to run later; here a response can be read right after
        /// posting.
        /// </summary>
        public void Post(T item)
        {
            if (_receiver != null)
            {
                _receiver(item);
            }
            else
            {
                _items.Enqueue(item);
            }
        }

        public void PostUnknownType(object item)
        {
            Post((T)item);
        }

        public bool Test(out T item)
        {
            return _items.TryDequeue(out item);
        }

        public void Receive(Action<T> receiver)
        {
            _receiver = receiver;
        }
    }

    public class PortSet<T0, T1>
    {
        public Port<T0> P0 { get; } = new Port<T0>();

        public Port<T1> P1 { get; } = new Port<T1>();

        public void Post(T0 item)
        {
            P0.Post(item);
        }

        public void Post(T1 item)
        {
            P1.Post(item);
        }
    }

    public class PortSet
    {
        private readonly Dictionary<Type, IPort> _ports = new Dictionary<Type, IPort>();

        public PortSet(params Type[] types)
        {
            foreach (Type type in types)
            {
                _ports[type] = (IPort)Activator.CreateInstance(typeof(Port<>).MakeGenericType(type));
            }
        }

        public void Post(object item)
        {
            IPort port;
            if (!_ports.TryGetValue(item.GetType(), out port))
            {
                throw new ArgumentException("This port set holds no port for " + item.GetType().FullName);
            }
            port.PostUnknownType(item);
        }

        public void Receive<T>(Action<T> receiver)
        {
            ((Port<T>)_ports[typeof(T)]).Receive(receiver);
        }
    }
}
