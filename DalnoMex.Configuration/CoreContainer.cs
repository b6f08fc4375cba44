/*
 * Maps contract types to implementation types and creates a fresh instance on each resolve,
 * filling constructor parameters by resolving each parameter type recursively through the same
 * map.
 */
using System;
using System.Collections.Generic;

namespace DalnoMex.Configuration {
	public static class CoreContainer {
		private static readonly IDictionary<Type, Type> types = new Dictionary<Type, Type>();

		public static void Register<TContract, TImplementation>() {
			// A repeated registration for the same contract replaces the earlier implementation.
			types[typeof(TContract)] = typeof(TImplementation);
		}

		public static TContract ResolveNew<TContract>() {
			return (TContract) ResolveNew(typeof(TContract));
		}

		public static object ResolveNew(Type contract) {
			// An unregistered contract throws KeyNotFoundException from the dictionary indexer.
			var type = types[contract];
			var ctor = type.GetConstructors()[0];
			var parameters = ctor.GetParameters();
			var arguments = new List<object>(parameters.Length);

			if(parameters.Length == 0)
				return Activator.CreateInstance(type);

			foreach(var parameter in parameters) {
				// Parameter types are looked up as contracts, so every one must be registered too.
				arguments.Add(ResolveNew(parameter.ParameterType));
			}
			return ctor.Invoke(arguments.ToArray());
		}
	}
}
