/*
 * Writes customer data onto an editable order (paper). One method sets transport, predicted time
 * and a delivery contact from free-form fields; the other attaches a paying contact and may derive
 * delivery info from it. Both run the same gate first: reject a local tenant, save a virtual
 * paper, check update permission, then require the paper to be editable, not system-locked and
 * unlocked. Both update MFCustomerEmail only when it is empty or still equals the previous
 * contact's email, so an address entered separately is kept. Each method persists through
 * SaveOrderChanges and returns the order wrapped in PaperItemResult.
 */
using Artemis;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Services;
using AsyncAwaitBestPractices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using MimeKit;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Artemis.Shared;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using System.Runtime.CompilerServices;
using System.Security.Claims;
using Tools;
using Artemis.App.Services.Services;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using Polly;

namespace Artemis.App.Services.Services
{
	public partial class OrderService : Artemis.Services.IOrderService, IDisposable
	{
		private enum ProcessTerminalTransactionType
		{
			CreatePayment = 0,
			TransactionState = 1
		}

		/// <summary>
		/// Metoda pro nastavení uložené dopravy a rozvozovvé adresy
		/// </summary>
		public async Task<PaperItemResult> SetPaperDeliveryInfoAsync(SetPaperDeliveryInfoArgs args, PaperOperationArgs paperArgs, CancellationToken token)
		{
			// The tenant check runs before args are looked at, so a local tenant is refused even
			// for an empty request.
			if (IsLocalTenant)
			{
				throw new MessageException(GetResourceText("POSServicesPaperContactOnlyCloud"), TraceEventType.Error);
			}
			if (args == null)
			{
				throw new MessageException(GetResourceText("POSServicesPaperContactIsNotValid"), TraceEventType.Error);
			}
			ArtOrder order = paperArgs.Order;
			// The order is replaced by the instance SaveVirtualPaper returns, so every later check
			// and edit applies to it rather than to paperArgs.Order.
			if (order.IsVirtualPaper)
			{
				order = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(continueOnCapturedContext: false);
			}
			CheckPermissionUpdatePaper(order);
			if (!order.ControllIsEditablePaper() || order.IsSystemLocked())
			{
				throw new MessageException(GetResourceText("POSServiceOrderIsNotInEditMode"), TraceEventType.Error, true, "Paper: " + order.Guid + ": " + order.KindType)
				{
					InternalLogEventType = TraceEventType.Warning
				};
			}
			if (order.LockType != CallPaperLockType.None)
			{
				throw new MessageException(string.Format(GetResourceText("MktPaperIsLocked"), order.PaperNo), TraceEventType.Warning);
			}
			// A custom time must be set and strictly later than local DateTime.Now, so a value
			// equal to now is rejected.
			if (args.UseCustomPredictedTime)
			{
				DateTime? customPredictedDate = args.CustomPredictedDate;
				if (!customPredictedDate.HasValue)
				{
					throw new MessageException(GetResourceText("POSSaleDeliveryContactSelectCustomPredictedTime"), TraceEventType.Warning);
				}
				customPredictedDate = args.CustomPredictedDate;
				if (customPredictedDate.Value <= DateTime.Now)
				{
					throw new MessageException(GetResourceText("POSSaleDeliveryContactCustomPredictedTImeMustBeFuture"), TraceEventType.Warning);
				}
			}
			// An explicit TransportGuid wins; otherwise the current PreTransport is re-evaluated,
			// so a time change alone still adjusts the transport. If both are blank, the transport
			// block is skipped and PredictedDate is left as it was.
			string targetTransportGuid = ((!string.IsNullOrWhiteSpace(args.TransportGuid)) ? args.TransportGuid : order.PreTransport?.Guid);
			if (!string.IsNullOrWhiteSpace(targetTransportGuid))
			{
				List<PaperTransport> transports = await _dbFactory.GetAllTransports(token).ConfigureAwait(continueOnCapturedContext: false);
				// Matching ignores case, and an unknown guid silently skips the transport and
				// predicted-time handling.
				PaperTransport paperTransport = transports.FirstOrDefault((PaperTransport r) => string.Equals(r.Guid, targetTransportGuid, StringComparison.OrdinalIgnoreCase));
				if (paperTransport != null)
				{
					CallKindType callKindType = (CallKindType)paperTransport.SystemType;
					// A CallKind member without the attribute gets a default instance instead of
					// null.
					CallKindTransportAttribute attr = EnumService.GetAttribute<CallKindTransportAttribute>(callKindType, new CallKindTransportAttribute());
					if (args.UseCustomPredictedTime)
					{
						// A custom time needs an in-time transport. Example: if the chosen
						// transport is not in-time and its ComplementType is Y, the transport
						// whose SystemType equals (int)Y is used instead. If there is no
						// complement, the error names the originally chosen transport.
						if (!attr.IsInTimeTransport)
						{
							PaperTransport paperTransport2 = ((attr.ComplementType == CallKindType.None) ? null : transports.FirstOrDefault((PaperTransport r) => r.SystemType == (int)attr.ComplementType));
							if (paperTransport2 == null)
							{
								throw new MessageException(string.Format(GetResourceText("POSServicesDeliveryInTimeTransportMissing"), paperTransport.Name), TraceEventType.Warning);
							}
							paperTransport = paperTransport2;
						}
						order.PredictedDate = args.CustomPredictedDate;
					}
					else if (attr.IsInTimeTransport || order.IsInTimeTransport())
					{
						if (attr.IsInTimeTransport)
						{
							PaperTransport paperTransport3 = ((attr.ComplementType == CallKindType.None) ? null : transports.FirstOrDefault((PaperTransport r) => r.SystemType == (int)attr.ComplementType));
							if (paperTransport3 != null)
							{
								paperTransport = paperTransport3;
							}
						}
						order.PredictedDate = null;
					}
					// PreTransport is rebuilt only when the guid actually changes, so an unchanged
					// transport keeps its existing OrderTransportInfo.
					if (!string.Equals(paperTransport.Guid, order.PreTransport?.Guid, StringComparison.OrdinalIgnoreCase))
					{
						order.PreTransport = new OrderTransportInfo(paperTransport);
						order.PreTransportKind = paperTransport;
					}
				}
			}
			PaperDeliveryInfo deliveryInfo = order.DeliveryInfo;
			// The old email is captured before DeliveryInfo is replaced, so it can be compared
			// with MFCustomerEmail below.
			string oldEmail = deliveryInfo?.Emails?.FirstOrDefault((string e) => !string.IsNullOrWhiteSpace(e))?.Trim();
			// If all ten text fields are blank, delivery info is cleared. QuickNotes are not part
			// of this test.
			if (string.IsNullOrWhiteSpace(args.Name) && string.IsNullOrWhiteSpace(args.Surname) && string.IsNullOrWhiteSpace(args.Phone) && string.IsNullOrWhiteSpace(args.Email) && string.IsNullOrWhiteSpace(args.CustomerCardNo) && string.IsNullOrWhiteSpace(args.Street) && string.IsNullOrWhiteSpace(args.StreetNo) && string.IsNullOrWhiteSpace(args.Floor) && string.IsNullOrWhiteSpace(args.City) && string.IsNullOrWhiteSpace(args.Note))
			{
				order.DeliveryInfo = null;
			}
			else
			{
				PaperDeliveryInfo paperDeliveryInfo = order.DeliveryInfo;
				OrderCustomerAddressInfo existingAddressInfo = paperDeliveryInfo?.AddressInfo;
				// A new object is built rather than mutating the old one. Ids, guid, person,
				// company, bank and geo fields (PSC, State, Lat, Lng) carry over, while the text
				// fields come from args. A guid is generated only when the previous info has none.
				order.DeliveryInfo = new PaperDeliveryInfo
				{
					ContactId = paperDeliveryInfo?.ContactId ?? 0,
					Guid = (string.IsNullOrWhiteSpace(paperDeliveryInfo?.Guid) ? GuidService.NewGuidToString() : paperDeliveryInfo.Guid),
					PersonGuid = paperDeliveryInfo?.PersonGuid,
					CompanyInformation = paperDeliveryInfo?.CompanyInformation,
					BankAccountInfo = paperDeliveryInfo?.BankAccountInfo,
					Name = DeliveryAddressFormat.NormalizeName(args.Name),
					Surname = DeliveryAddressFormat.NormalizeName(args.Surname),
					Phones = ToSingleValueList(args.Phone, 30),
					Emails = ToSingleValueList(args.Email),
					CustomerCards = ToSingleValueList(args.CustomerCardNo),
					AddressInfo = new OrderCustomerAddressInfo
					{
						AddressId = (existingAddressInfo?.AddressId ?? 0),
						Guid = existingAddressInfo?.Guid,
						PSC = existingAddressInfo?.PSC,
						State = existingAddressInfo?.State,
						StateCode = existingAddressInfo?.StateCode,
						Lat = existingAddressInfo?.Lat,
						Lng = existingAddressInfo?.Lng,
						Street = DeliveryAddressFormat.Pack(args.Street, args.StreetNo, args.Floor),
						City = DeliveryAddressFormat.NormalizeCity(args.City),
						Note = (string.IsNullOrWhiteSpace(args.Note) ? null : args.Note.Trim())
					}
				};
			}
			// Example: MFCustomerEmail "a@x", old delivery email "A@x", new "b@x" gives "b@x". If
			// MFCustomerEmail had been "c@x", it stays unchanged.
			string customerEmail = args.Email?.Trim();
			if (!string.IsNullOrWhiteSpace(customerEmail) && paperArgs.GlobalSettings.EnableSendEcrPapersToEmail())
			{
				if (string.IsNullOrWhiteSpace(order.MFCustomerEmail) || string.Equals(order.MFCustomerEmail, oldEmail, StringComparison.OrdinalIgnoreCase))
				{
					order.MFCustomerEmail = customerEmail;
				}
			}
			order.UpdateDate = DateTime.Now;
			// A null QuickNotes leaves existing notes untouched.
			if (args.QuickNotes != null)
			{
				order.SetPaperPOSQuickNotes(args.QuickNotes);
			}
			// Fixed delivery items are refreshed before saving so they reflect the transport
			// chosen above.
			await RefreshDeliveryFixedItems(paperArgs, order, token).ConfigureAwait(continueOnCapturedContext: false);
			await SaveOrderChanges(order, token, false, false, null).ConfigureAwait(continueOnCapturedContext: false);
			PaperItemResult result = new PaperItemResult(order);
			return result;
		}

		/// <summary>
		/// Nastavení kontaktu na daném dokumentu
		/// </summary>
		public async Task<PaperItemResult> SetPaperContactAsync(SetPaperContactArgs args, PaperOperationArgs paperArgs, CancellationToken token)
		{
			if (IsLocalTenant)
			{
				throw new MessageException(GetResourceText("POSServicesPaperContactOnlyCloud"), TraceEventType.Error);
			}
			// Either add-person permission or a super-administrator login is enough.
			if (!_personService.PersonSettings.PermissionAddPersonToOrder && !_personService.PersonSettings.PermissionAddPersonToOrderFromScanner && !_personService.IsSuperAdministratorLogin)
			{
				throw new MessageException(GetResourceText("POSServicesAbortAddPaperContact"), TraceEventType.Error);
			}
			// A null args or Contact falls through to payingContact being null and the
			// invalid-contact error. A PersonGuid is also required.
			ContactDetail contact = args?.Contact;
			PaperInvoiceInfo payingContact = contact?.Contact;

			if (payingContact == null || string.IsNullOrWhiteSpace(payingContact.PersonGuid))
			{
				throw new MessageException(GetResourceText("POSServicesPaperContactIsNotValid"), TraceEventType.Error);
			}
			// All contact validation happens before SaveVirtualPaper, so a rejected or banned
			// contact never causes a virtual paper to be saved.
			if (contact.SaleBan)
			{
				throw new MessageException(string.Format(GetResourceText("POSServicesPaperContactHasSaleBan"), payingContact.PersonFullNameOrBusinessName), TraceEventType.Warning);
			}
			ArtOrder order = paperArgs.Order;
			if (order.IsVirtualPaper)
			{
				order = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(continueOnCapturedContext: false);
			}
			CheckPermissionUpdatePaper(order);
			if (!order.ControllIsEditablePaper() || order.IsSystemLocked())
			{
				throw new MessageException(GetResourceText("POSServiceOrderIsNotInEditMode"), TraceEventType.Error, true, "Paper: " + order.Guid + ": " + order.KindType)
				{
					InternalLogEventType = TraceEventType.Warning
				};
			}
			if (order.LockType != CallPaperLockType.None)
			{
				throw new MessageException(string.Format(GetResourceText("MktPaperIsLocked"), order.PaperNo), TraceEventType.Warning);
			}
			// The guid is assigned on the incoming object, which is the same instance then stored
			// as InvoiceContact.
			if (string.IsNullOrWhiteSpace(payingContact.Guid))
			{
				payingContact.Guid = GuidService.NewGuidToString();
			}
			// The previous contact is kept for the audit's old value and for the email comparison.
			PaperInvoiceInfo oldCustomer = order.InvoiceContact;
			order.InvoiceContact = payingContact;
			// CustomerPerson is replaced outright with the new contact's discount and price group.
			order.CustomerPerson = new PaperCustomerPersonInformation
			{
				Guid = payingContact.PersonGuid,
				RecId = contact.RecId,
				GlobalDiscount = contact.GlobalDiscount,
				PriceGroupNo = contact.PriceGroupNo
			};
			// Delivery info is filled only when none exists or overwrite is requested, and only
			// for a delivery-table paper. Otherwise the existing value stays, even with overwrite.
			// The contact's DeliveryAddress is preferred over the invoice address. The lists are
			// copied so delivery edits do not alter the invoice contact's lists.
			if (order.DeliveryInfo == null || args.OverwriteDeliveryInfo)
			{
				bool isOrderDeliveryPaper = order.IsPaperAtDeliveryTable();
				if (isOrderDeliveryPaper)
				{
					OrderCustomerAddressInfo orderCustomerAddressInfo = contact.DeliveryAddress ?? payingContact.AddressInfo;
					order.DeliveryInfo = new PaperDeliveryInfo
					{
						Guid = GuidService.NewGuidToString(),
						PersonGuid = payingContact.PersonGuid,
						Name = payingContact.Name,
						Surname = payingContact.Surname,
						CompanyInformation = payingContact.CompanyInformation,
						Phones = ((payingContact.Phones == null) ? null : new List<string>(payingContact.Phones)),
						Emails = ((payingContact.Emails == null) ? null : new List<string>(payingContact.Emails)),
						CustomerCards = ((payingContact.CustomerCards == null) ? null : new List<string>(payingContact.CustomerCards)),
						AddressInfo = CopyAddressInfo(orderCustomerAddressInfo)
					};
				}
			}
			// If MFCustomerEmail is empty or matches the old customer's email, it and the send
			// flag follow the new contact, and the flag may become false. Otherwise both are
			// overridden only when the contact wants papers by email. Example: MF "m@x", old
			// "o@x", SendPapersAsEmail false leaves everything unchanged.
			string newCustomEmail = payingContact.Emails?.FirstOrDefault((string e) => !string.IsNullOrWhiteSpace(e))?.Trim();
			if (!string.IsNullOrWhiteSpace(newCustomEmail) && paperArgs.GlobalSettings.EnableSendEcrPapersToEmail())
			{
				string oldCustomerEmail = oldCustomer?.Emails?.FirstOrDefault((string e) => !string.IsNullOrWhiteSpace(e))?.Trim();
				if (string.IsNullOrWhiteSpace(order.MFCustomerEmail) || string.Equals(order.MFCustomerEmail, oldCustomerEmail, StringComparison.OrdinalIgnoreCase))
				{
					order.MFCustomerEmail = newCustomEmail;
					order.MFSendPaperAsEmail = contact.SendPapersAsEmail;
				}
				else if (contact.SendPapersAsEmail)
				{
					order.MFCustomerEmail = newCustomEmail;
					order.MFSendPaperAsEmail = true;
				}
			}
			// Prices are recalculated for the new contact, and the changed records are returned to
			// the caller in the result.
			List<ArtOrderRecordItem> changedRecords = await RefreshPricesByPaperContact(paperArgs, order, token).ConfigureAwait(continueOnCapturedContext: false);
			// The audit row records the old and new display names, and is handed to
			// SaveOrderChanges with the order.
			AuditLogRow auditLog = (await CreatePaperAudit("paper.contact_set", order, oldCustomer?.PersonFullNameOrBusinessName, payingContact.PersonFullNameOrBusinessName, null, null, null, null, null, token).ConfigureAwait(continueOnCapturedContext: false))!;
			await SaveOrderChanges(order, token, false, false, AuditRows(auditLog)).ConfigureAwait(continueOnCapturedContext: false);
			PaperItemResult t = new PaperItemResult(order)
			{
				ChangedRecords = changedRecords
			};
			return t;
		}
	}
}
