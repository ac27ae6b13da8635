/*
 * Plain data for one menu entry: title, icon file name and the page type to open, defaulting to
 * MainNavPageDetail.
 */
using System;

namespace futboldecolombia.MasterDetailNavigation
{
	public class MainNavPageMenuItem
	{
		public MainNavPageMenuItem()
		{
			TargetType = typeof(MainNavPageDetail);
		}
		public int Id { get; set; }
		public string Title { get; set; }

		public string Icon { get; set; }
		public Type TargetType { get; set; }
	}
}
