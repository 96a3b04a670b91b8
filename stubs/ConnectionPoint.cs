/*
 * Stand-in for one connection point of the native host. Advise keeps a sink under a new cookie,
 * Unadvise drops it, and Raise calls one method of the source interface on every advised sink, in
 * the order they were advised, as the host does when it fires an event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace StandInHost
{
	public sealed class ConnectionPoint : IConnectionPoint
	{
		/// <summary>
		/// CONNECT_E_CANNOTCONNECT: the sink does not implement the source interface.
		/// </summary>
		private const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

		private readonly ConnectionPointContainer m_Container;
		private readonly Type m_SourceInterface;
		private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
		private int m_LastCookie;

		internal ConnectionPoint(ConnectionPointContainer container, Type sourceInterface)
		{
			m_Container = container;
			m_SourceInterface = sourceInterface;
		}

		/// <summary>
		/// The cookies of the sinks advised now.
		/// </summary>
		public IReadOnlyCollection<int> Cookies
		{
			get { return m_Sinks.Keys; }
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			if (!m_SourceInterface.IsInstanceOfType(pUnkSink))
			{
				throw new COMException("The sink does not implement " + m_SourceInterface.Name, CONNECT_E_CANNOTCONNECT);
			}
			pdwCookie = ++m_LastCookie;
			m_Sinks.Add(pdwCookie, pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			if (!m_Sinks.Remove(dwCookie))
			{
				throw new COMException("No sink advised with cookie " + dwCookie, ConnectionPointContainer.CONNECT_E_NOCONNECTION);
			}
		}

		/// <summary>
		/// Calls the source interface's method on each sink advised when the call starts. Values
		/// that sinks write to by-reference arguments are left in args for the caller to read.
		/// </summary>
		public void Raise(string method, params object[] args)
		{
			MethodInfo target = m_SourceInterface.GetMethod(method);
			if (target == null)
			{
				throw new MissingMethodException(m_SourceInterface.Name, method);
			}
			foreach (object sink in m_Sinks.Values.ToArray())
			{
				try
				{
					target.Invoke(sink, args);
				}
				catch (TargetInvocationException e)
				{
					throw e.InnerException;
				}
			}
		}

		public void GetConnectionInterface(out Guid pIID)
		{
			pIID = m_SourceInterface.GUID;
		}

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
		{
			ppCPC = m_Container;
		}

		public void EnumConnections(out IEnumConnections ppEnum)
		{
			throw new NotSupportedException();
		}
	}
}
