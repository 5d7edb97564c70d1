/*
 * Wraps a User record as an ISystemUser and exposes its fields through read-only pass-through
 * properties. The wrapped instance is required at construction and never replaced, so every
 * property reads the current state of that User. A few properties derive values: FullName joins
 * name and surname, the e-mail serves as a fallback display name, and Roles is built from the
 * person type. Equality compares Guid strings ignoring case.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Artemis.Shared.Data;
using CommunityToolkit.Mvvm.ComponentModel;
using Tools;
using Tools.ConvertObjects;
using Tools.Security;
using Tools.Text;

namespace Artemis.Bussiness.Data
{
    public class ArtUser : Artemis.Shared.Data.ISystemUser
    {
        readonly User _user;

        public ArtUser(User user)
        {
            // A null user throws here, so the properties below can read _user without checking it.
            _user = user ?? throw new ArgumentNullException(nameof(user));
        }

        public User User { get { return _user; } }

        public string Guid
        {
            get { return _user.Guid; }
        }

        public int RecId { get { return _user.RecId; } }

        public bool Active { get { return _user.Active; } }

        public string Name
        {
            get { return _user.Name; }
        }

        public string Surname
        {
            get { return _user.Surname; }
        }

        public string Email
        {
            get { return _user.Email; }
        }

        public string CustomerCard
        {
            get { return _user.CustomerCard; }
        }

        public string InternalCustomerNo
        {
            get { return _user.InternalCustomerNo; }
        }

        /// <summary>
        /// The stored integer is cast to PersonType as it is, with no check that it names a defined
        /// member.
        /// </summary>
        public PersonType PersonType { get { return (PersonType)_user.PersonType; } }

        public int PersonFlags { get { return _user.PersonFlags; } }

        public int CallPersonFlags { get { return _user.CallPersonFlags; } }

        public int ItemType { get { return _user.ItemType; } }

        public UserPermissions Permissions { get { return _user.Permissions; } }

        public string Hash { get { return _user.Hash; } }

        public string PinHash { get { return _user.PinHash; } }

        public string FullNameOrCompanyName { get { return FullName; } }

        /// <summary>
        /// When FullName is null or empty the result is Email, which can itself be null.
        /// </summary>
        public string FullNameOrEmailOrCompanyName { get { return String.IsNullOrEmpty(FullName) ? Email : FullName; } }

        /// <summary>
        /// String concatenation treats a null part as empty text, so Name "Ann" with a null Surname
        /// gives "Ann " before trimming.
        /// </summary>
        public string FullName { get { return (_user.Name + " " + _user.Surname).TrimOrEmpty(); } }

        /// <summary>
        /// A new one-element list is built on each read, so changes made to it are not kept.
        /// </summary>
        public List<string> Roles { get { return new List<string>() { this.PersonType.ToStringOrEmpty() }; } }

        /// <summary>Indikuje, že zadaný objekt je zadaný uživatel </summary>
        /// <param name="obj">Objekt, kterým se kontroluje </param>
        public bool Equals(ArtUser obj) { return obj != null && String.Equals(this.Guid, obj.Guid, StringComparison.InvariantCultureIgnoreCase); }
    }
}
