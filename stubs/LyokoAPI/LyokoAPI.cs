// Stand-in for LyokoAPI (the mod API that plug-ins use): tower events that hold subscribers, the tower data they carry, the plug-in base, and the plug-in loader.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LyokoAPI.Plugin;
using LyokoAPI.VirtualStructures;
using LyokoAPI.VirtualStructures.Interfaces;

namespace LyokoAPI.VirtualStructures.Interfaces
{
	public interface ITower
	{
		string Supercomputer { get; }
		string Sector { get; }
		int Number { get; }
	}
}

namespace LyokoAPI.VirtualStructures
{
	public enum APIActivator { NONE, XANA, HOPPER, JEREMIE }

	public class APITower : ITower
	{
		public string Supercomputer { get; }
		public string Sector { get; }
		public int Number { get; }
		public APITower(string supercomputer, string sector, int number) { Supercomputer = supercomputer; Sector = sector; Number = number; }
	}
}

namespace LyokoAPI.Events
{
	public static class Events
	{
		/// <summary>Set once the menu has loaded the plug-ins; events are still raised after it.</summary>
		public static bool Locked { get; private set; }
		public static void LockAll() { Locked = true; }
	}

	public static class TowerActivationEvent
	{
		public delegate void OnTowerActivation(ITower tower, APIActivator activator);
		static event OnTowerActivation Handlers;
		public static void Subscribe(OnTowerActivation handler) { Handlers += handler; }
		public static void Unsubscribe(OnTowerActivation handler) { Handlers -= handler; }
		public static void Call(ITower tower, APIActivator activator) { Handlers?.Invoke(tower, activator); }
	}

	public static class TowerHijackEvent
	{
		public delegate void OnTowerHijack(ITower tower, APIActivator oldActivator, APIActivator newActivator);
		static event OnTowerHijack Handlers;
		public static void Subscribe(OnTowerHijack handler) { Handlers += handler; }
		public static void Unsubscribe(OnTowerHijack handler) { Handlers -= handler; }
		public static void Call(ITower tower, APIActivator oldActivator, APIActivator newActivator) { Handlers?.Invoke(tower, oldActivator, newActivator); }
	}
}

namespace LyokoAPI.Plugin
{
	/// <summary>Base of a plug-in: the loader creates each one and enables it.</summary>
	public abstract class LyokoAPIPlugin
	{
		public abstract string Name { get; }
		public bool Enabled { get; private set; }
		public bool Enable() { Enabled = OnEnable(); return Enabled; }
		protected abstract bool OnEnable();
	}
}

namespace LyokoPluginLoader
{
	/// <summary>Loads every plug-in assembly (*.dll) of a folder and enables the plug-ins it holds.</summary>
	public class PluginLoader
	{
		public readonly List<LyokoAPIPlugin> Plugins = new List<LyokoAPIPlugin>();

		public PluginLoader(string directory)
		{
			if (!Directory.Exists(directory)) return;
			foreach (string file in Directory.GetFiles(directory, "*.dll"))
			{
				try
				{
					foreach (Type t in Assembly.LoadFrom(file).GetTypes())
					{
						if (t.IsAbstract || !typeof(LyokoAPIPlugin).IsAssignableFrom(t)) continue;
						var plugin = (LyokoAPIPlugin)Activator.CreateInstance(t);
						Plugins.Add(plugin);
						UnityEngine.Debug.Log(plugin.Enable() ? "Plugin enabled: " + plugin.Name : "Plugin failed to enable: " + plugin.Name);
					}
				}
				catch (Exception e) { UnityEngine.Debug.LogError("Could not load plugin " + file + ": " + e.Message); }
			}
		}
	}
}
