using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace DRAREREX.Misc
{
	/// <summary>
	/// Функции динамической загрузки сборок.
	/// </summary>
	public static class AssemblyResolver
	{
		/// <summary>
		/// Список путей для поиска требуемых сборок.
		/// </summary>
		static List<string> _pathes = null;

		/// <summary>
		/// Добавить путь для поиска требуемых сборок.
		/// </summary>
		/// <param name="path">Путь к добавляемому каталогу со сборками.</param>
		public static void AddAssemblyPath(string path)
		{
			if(path == null)
				throw new ArgumentNullException();

			// Paths are tried in the order they were added, and duplicates are kept.
			pathes.Add(path);
		}

		/// <summary>
		/// Список путей для поиска требуемых сборок.
		/// </summary>
		static List<string> pathes
		{
			get
			{
				// The handler is hooked once, on first use of the list, so adding the first path
				// is what turns resolution on.
				if(_pathes == null)
				{
					_pathes = new List<string>();
					AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(onAssemblyResolve);
				}
				return _pathes;
			}
		}

		/// <summary>
		/// Событие перехватывающее вызов загрузки сборок.
		/// </summary>
		/// <param name="sender">Объект источник.</param>
		/// <param name="e">Параметры события.</param>
		/// <returns>Объект сборки.</returns>
		static Assembly onAssemblyResolve(object sender, ResolveEventArgs e)
		{
			// Only the simple name is used. Version, culture and key are ignored, so the first
			// "<Name>.dll" found is returned.
			AssemblyName name = new AssemblyName(e.Name);
			string assemblyName = name.Name + ".dll";

			foreach(string path in pathes)
			{
				name.CodeBase = Path.Combine(path, assemblyName);
				Assembly assembly = tryResolve(name);
				if(assembly != null)
					return assembly;
			}

			// Null tells the runtime that this handler could not resolve the name, so the original
			// load failure stands.
			return null;
		}

		/// <summary>
		/// Попытаться загрузить требуемую сборку.
		/// </summary>
		/// <param name="name">Имя сборки.</param>
		/// <returns>Загруженная сборка в случае успешного завершения, иначе null.</returns>
		static Assembly tryResolve(AssemblyName name)
		{
			Assembly assembly = null;

			try
			{
				// A missing file or a failed LoadFrom is only traced, so the next path still gets
				// tried.
				if(File.Exists(name.CodeBase))
					assembly = Assembly.LoadFrom(name.CodeBase);
			}
			catch(Exception err)
			{
				Trace.TraceError(err.Message);
			}

			if(assembly == null)
				Trace.TraceError("Failed to load assembly " + name.FullName);

			return assembly;
		}
	}
}
