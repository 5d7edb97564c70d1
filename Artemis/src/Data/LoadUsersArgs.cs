/*
 * Holds paging, search, active, person type, group and system-account filters plus sort order for
 * a users query; sorting is ascending by default.
 */
using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using System;

namespace Artemis.Data
{
	public class LoadUsersArgs : ILoadPapersArgs, ICloneable
	{
		public int SelectedPage { get; set; } = 1;

		public int PageSize { get; set; } = 30;

		/// <summary>
		/// Fixed to IssueDate and read-only.
		/// </summary>
		public PaperShowDateType PaperShowDate => PaperShowDateType.IssueDate;

		public string? SearchText { get; set; }

		public bool OrderAscending { get; set; } = true;

		public bool ShowOnlyActive { get; set; }

		public int? PersonTypeFilter { get; set; }

		/// <summary>
		/// Only users of this group (UserGroupHelper.GetGroup).
		/// </summary>
		public int? GroupFilter { get; set; }

		public bool IncludeSystemAccounts { get; set; }

		public UsersOrderBy OrderBy { get; set; }

		public bool LoadAllPages { get; set; }

		/// <summary>
		/// Shallow copy made by MemberwiseClone, so every property value carries over unchanged.
		/// </summary>
		public object Clone() => MemberwiseClone();

		public LoadUsersArgs CloneItem() => (LoadUsersArgs)Clone();
	}
}
