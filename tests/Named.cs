using System;
using System.Reflection;

namespace Tests
{
	/// <summary>
	/// Stands for a host object that the events pass along, known by its name.
	/// </summary>
	public class Named : DispatchProxy
	{
		public string Name;
		protected override object Invoke(MethodInfo method, object[] args) => throw new NotSupportedException();
		public override string ToString() => Name;

		public static T Make<T>(string name)
		{
			T made = DispatchProxy.Create<T, Named>();
			((Named)(object)made).Name = name;
			return made;
		}
	}
}
