/*
 * Declares what a host offers plugins: adding and removing top-level menus, submenus, separators
 * and side menus, and loading plugins. Menus lists the five top-level menus one AddSubmenu
 * overload addresses; the other overload names its menu by string.
 */
using System;

namespace Phoenix.Plugins.Core
{
	public enum Menus
	{
		File,
		View,
		Session,
		Tools,
		Help
	}

	public interface IPluginHost
	{
		bool AddMenu( string key, string text, Action<object, EventArgs> onClick );

		bool AddMenu( string key, string text );

		bool AddMenuSeparator( string menuName );

		bool AddSideMenu( string key, string text, object gui );

		bool AddSubmenu( string menuName, string submenuKey, string text, Action<object, EventArgs> onClick );

		bool AddSubmenu( Menus menus, string submenuKey, string text, Action<object, EventArgs> onClick );

		void LoadPlugins();

		bool RemoveMenu( string key );

		bool RemoveSideMenu( string key );

		bool RemoveSubmenu( string menuKey, string submenuKey );
	}
}
