/*
 * Stand-in for the native host, which is a Windows program with COM and does not run here. A host
 * object that raises events is a connection-point container: made with the source interfaces it
 * offers, it hands out one connection point per interface, found by the interface's own GUID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace StandInHost
{
	public sealed class ConnectionPointContainer : IConnectionPointContainer
	{
		/// <summary>
		/// CONNECT_E_NOCONNECTION: what COM answers for an unknown interface or cookie.
		/// </summary>
		internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

		private readonly Dictionary<Guid, ConnectionPoint> m_Points = new Dictionary<Guid, ConnectionPoint>();

		public ConnectionPointContainer(params Type[] sourceInterfaces)
		{
			foreach (Type sourceInterface in sourceInterfaces)
			{
				m_Points.Add(sourceInterface.GUID, new ConnectionPoint(this, sourceInterface));
			}
		}

		/// <summary>
		/// The point of one of the offered source interfaces, through which the host raises its events.
		/// </summary>
		public ConnectionPoint this[Type sourceInterface]
		{
			get { return m_Points[sourceInterface.GUID]; }
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (!m_Points.TryGetValue(riid, out ConnectionPoint point))
			{
				throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
			}
			ppCP = point;
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotSupportedException();
		}
	}
}
