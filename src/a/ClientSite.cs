/*
 * Handles license activation, key verification, error reporting and self-update for the
 * application, with all of its state held in static fields. ChangeCommand(ActionStack) has to run
 * first, because it stores the configuration in cag, which most other members read. It also
 * registers the exception handlers, runs the integrity checks, applies the stored token and starts
 * a background check. That check resolves the server, reads the update instructions and refreshes
 * the token. Activation sends the key to the server and gets back a token with parallel lists of
 * machine identifiers, keys and owners. TrySelectKey picks the highest-ranked key from those
 * lists, and the key is only accepted once its RSA signature verifies against data built from
 * CloseLine's identifier and the owner.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Management;
using System.Net;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using BackupExtractor;
using ipbe;
using ipbe.data;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;
using Namespace;
using EditorAttribute = ipbe.EditorAttribute;
using Newtonsoft.Json.Linq;

namespace a
{
	public static partial class ClientSite
	{
		/// <summary>
		/// Returns false when the server call fails or reports an error, because
		/// ChangeCommand(string, NameValueCollection, bool) returns null in both cases and has
		/// already shown any message. In that case the out value is a fresh, empty MenuItemLoader,
		/// not null. The same ActionTree key that names the license key parameter is also the field
		/// read back into parentLock.
		/// </summary>
		private static bool TryFetchRegistration(string licenseKey, string email, out MenuItemLoader registration)
		{
			registration = new MenuItemLoader();
			NameValueCollection parameters = TextFileHelperLineSite.ChangeCommand();
			XmlFileAttributeLineSite.ChangeCommand(parameters, ActionTree.ChangeCommand(182116), licenseKey);
			XmlFileAttributeLineSite.ChangeCommand(parameters, ActionTree.ChangeCommand(115147), email);
			JObject response = ClientSite.ChangeCommand(ClientSite.RegistrationUrl, parameters, true);
			if (response == null)
			{
				return false;
			}
			// Copies three response fields into the registration. dge later stores outputList,
			// windowLength and parentLock as S1, S2 and S3, so these assignments decide what gets
			// persisted.
			registration.windowLength = TemplateStream.ChangeCommand(OutlineResolver.ChangeCommand(response, ActionTree.ChangeCommand(182133)));
			registration.outputList = TemplateStream.ChangeCommand(OutlineResolver.ChangeCommand(response, ActionTree.ChangeCommand(141090)));
			registration.parentLock = TemplateStream.ChangeCommand(OutlineResolver.ChangeCommand(response, ActionTree.ChangeCommand(182116)));
			return true;
		}

		/// <summary>
		/// Asks the server for the token belonging to a registration and returns null if the
		/// request fails. The token holds three lists filled in the same order from three response
		/// arrays: cez, outputList and windowLength. TrySelectKey and MergeKey read them by a
		/// shared index, so the arrays must line up entry for entry.
		/// </summary>
		private static PcitureToken FetchLicenseToken(MenuItemLoader registration)
		{
			PcitureToken token = new PcitureToken();
			string productId = ClientSite.cag.windowLength;
			string computerName = ProjectInvoker.ChangeCommand(FileDictionaryLineSite.ChangeCommand());
			// Rebuilds the name from its first character, taken with SelectionInfo over (0, 1),
			// followed by ProjectInvoker applied to the rest of the name from index 1.
			computerName = DeploymentCollection.ChangeCommand(SelectionInfo.ChangeCommand(computerName, 0, 1), ProjectInvoker.ChangeCommand(CommandStack.ChangeCommand(computerName, 1)));
			NameValueCollection parameters = TextFileHelperLineSite.ChangeCommand();
			// TemplateInfoLineSite gets the empty collection before the named fields are added, so
			// anything it puts in comes ahead of them.
			TemplateInfoLineSite.ChangeCommand(parameters);
			XmlFileAttributeLineSite.ChangeCommand(parameters, ActionTree.ChangeCommand(182142), registration.outputList);
			XmlFileAttributeLineSite.ChangeCommand(parameters, ActionTree.ChangeCommand(182133), registration.windowLength);
			XmlFileAttributeLineSite.ChangeCommand(parameters, ActionTree.ChangeCommand(182157), productId);
			// Sends CloseLine's identifier, which is cached after its first computation. The
			// server can therefore tie the returned entries to this identifier.
			XmlFileAttributeLineSite.ChangeCommand(parameters, ActionTree.ChangeCommand(23287), ClientSite.CloseLine());
			XmlFileAttributeLineSite.ChangeCommand(parameters, ActionTree.ChangeCommand(182164), computerName);
			JObject response = ClientSite.ChangeCommand(ClientSite.TokenUrl, parameters, true);
			if (response == null)
			{
				return null;
			}
			token.parentLock = TemplateStream.ChangeCommand(OutlineResolver.ChangeCommand(response, ActionTree.ChangeCommand(182116)));
			// Each machine entry goes through ToolbarServiceLineSite before it is stored.
			// TrySelectKey and MergeKey apply the same transform to CloseLine's identifier, so
			// stored and local values are compared in the same form.
			JEnumerable<JToken> machineNodes = OutlineResolver.ChangeCommand(response, ActionTree.ChangeCommand(182181)).Children();
			IEnumerator<JToken> machineEnumerator = TemplateSerializerLineSite.ChangeCommand(ref machineNodes);
			try
			{
				while (ClientInvoker.ChangeCommand(machineEnumerator))
				{
					JToken node = DialogInvoker.ChangeCommand(machineEnumerator);
					BuilderLoader.ChangeCommand(token.cez, ToolbarServiceLineSite.ChangeCommand(TemplateStream.ChangeCommand(node)));
				}
			}
			finally
			{
				if (machineEnumerator != null)
				{
					DriveLayout.ChangeCommand(machineEnumerator);
				}
			}
			JEnumerable<JToken> keyNodes = OutlineResolver.ChangeCommand(response, ActionTree.ChangeCommand(182190)).Children();
			IEnumerator<JToken> keyEnumerator = TemplateSerializerLineSite.ChangeCommand(ref keyNodes);
			try
			{
				while (ClientInvoker.ChangeCommand(keyEnumerator))
				{
					JToken node = DialogInvoker.ChangeCommand(keyEnumerator);
					// Keys pass through AddAspect(string). Any key it rejects is stored as an
					// empty string rather than dropped, which keeps the three lists the same
					// length.
					BuilderLoader.ChangeCommand(token.outputList, ClientSite.AddAspect(TemplateStream.ChangeCommand(node)));
				}
			}
			finally
			{
				if (keyEnumerator != null)
				{
					DriveLayout.ChangeCommand(keyEnumerator);
				}
			}
			JEnumerable<JToken> ownerNodes = OutlineResolver.ChangeCommand(response, ActionTree.ChangeCommand(182199)).Children();
			IEnumerator<JToken> ownerEnumerator = TemplateSerializerLineSite.ChangeCommand(ref ownerNodes);
			try
			{
				while (ClientInvoker.ChangeCommand(ownerEnumerator))
				{
					JToken node = DialogInvoker.ChangeCommand(ownerEnumerator);
					BuilderLoader.ChangeCommand(token.windowLength, TemplateStream.ChangeCommand(node));
				}
			}
			finally
			{
				if (ownerEnumerator != null)
				{
					DriveLayout.ChangeCommand(ownerEnumerator);
				}
			}
			JToken countNode = OutlineResolver.ChangeCommand(response, ActionTree.ChangeCommand(182210));
			// A missing count or day field counts as 0. With days = 0, cfa is built from the
			// current time with no days added by SymbolSettingsLineSite.
			token.cfb = countNode == null ? 0 : countNode.Value<int>();
			JToken daysNode = OutlineResolver.ChangeCommand(response, ActionTree.ChangeCommand(182239));
			int days = daysNode == null ? 0 : daysNode.Value<int>();
			DateTime now = ClientLoaderLineSite.ChangeCommand();
			token.cfa = SymbolSettingsLineSite.ChangeCommand(ref now, days);
			return token;
		}

		/// <summary>
		/// Chooses the usable key with the highest level, using dgn to rank the keys. An entry is
		/// passed over when PackageCollection holds between its machine value and this machine's
		/// value, when its prefix isn't in cag.cbu, or when its level is in excludedLevels. Ties
		/// keep the earlier entry because the test is a strict &gt;. For example, usable levels 2,
		/// 4, 4 at indexes 0, 1, 2 select index 1. When nothing qualifies, the result is false and
		/// both outputs are empty strings.
		/// </summary>
		private static bool TrySelectKey(PcitureToken token, List<int> excludedLevels, out string key, out string owner)
		{
			key = string.Empty;
			owner = string.Empty;
			string machine = ToolbarServiceLineSite.ChangeCommand(ClientSite.CloseLine());
			int bestIndex = -1;
			int bestLevel = -1;
			for (int index = 0; index < EditorManager.ChangeCommand(token.outputList); index++)
			{
				if (PackageCollection.ChangeCommand(ToolbarServiceLineSite.ChangeCommand(RegistryTable.ChangeCommand(token.cez, index)), machine))
				{
					continue;
				}
				if (!ClientSite.dgw(RegistryTable.ChangeCommand(token.outputList, index)))
				{
					continue;
				}
				int level = ClientSite.dgn(RegistryTable.ChangeCommand(token.outputList, index));
				if (PcitureDictionaryLineSite.ChangeCommand(excludedLevels, level))
				{
					continue;
				}
				if (bestIndex < 0 || level > bestLevel)
				{
					bestIndex = index;
					bestLevel = level;
				}
			}
			if (bestIndex < 0)
			{
				return false;
			}
			key = ClientSite.AddAspect(RegistryTable.ChangeCommand(token.outputList, bestIndex));
			// Without an owner list, the token-wide owner in parentLock applies to every key.
			// Otherwise the owner comes from the same index as the key, which relies on
			// windowLength being parallel to outputList.
			owner = token.windowLength == null ? token.parentLock : RegistryTable.ChangeCommand(token.windowLength, bestIndex);
			return true;
		}

		/// <summary>
		/// Activates a license from a key and email, or from the stored registration when useStored
		/// is set and one exists. A newly fetched registration is persisted with dge before the
		/// token request, so it survives even if that request fails. Every exception is sent to the
		/// server by ChangeCommand(Exception) and shown by ChangeCommand(Exception, string), and
		/// the method then returns false instead of throwing.
		/// </summary>
		public static bool ChangeCommand(string licenseKey, string email, bool useStored = false)
		{
			try
			{
				MenuItemLoader registration;
				// Loading the stored registration also sets cag.cca as a side effect, either to
				// the loaded value or to null.
				MenuItemLoader stored = ClientSite.ChangeCommand();
				if (useStored && stored != null)
				{
					registration = stored;
				}
				else
				{
					if (!ClientSite.TryFetchRegistration(licenseKey, email, out registration))
					{
						return false;
					}
					ClientSite.dge(registration);
				}
				PcitureToken token = ClientSite.FetchLicenseToken(registration);
				if (token == null)
				{
					return false;
				}
				return ClientSite.ActivateToken(token);
			}
			catch (Exception ex)
			{
				ClientSite.ChangeCommand(ex);
				ClientSite.ChangeCommand(ex, string.Empty);
				return false;
			}
		}

		/// <summary>
		/// Persists a registration under the ActionTree key 182268 and sets it as cag.cca. The
		/// S1/S2/S3 mapping must stay the exact mirror of ChangeCommand(), or reloaded
		/// registrations will have swapped fields. Returns whatever OptionsSite.ChangeCommand
		/// reports.
		/// </summary>
		public static bool dge(MenuItemLoader registration)
		{
			ClientDesigner stored = new ClientDesigner();
			stored.S1 = registration.outputList;
			stored.S2 = registration.windowLength;
			stored.S3 = registration.parentLock;
			ClientSite.cag.cca = registration;
			return OptionsSite.ChangeCommand(ActionTree.ChangeCommand(182268), stored);
		}

		/// <summary>
		/// Reloads the registration saved by dge, or returns null when OptionsSite.did finds
		/// nothing. In both cases cag.cca is overwritten with the result, so each call resyncs it
		/// with storage.
		/// </summary>
		public static MenuItemLoader ChangeCommand()
		{
			ClientDesigner stored = OptionsSite.did(ActionTree.ChangeCommand(182268));
			MenuItemLoader registration = new MenuItemLoader();
			if (stored == null)
			{
				registration = null;
			}
			else
			{
				registration.outputList = stored.S1;
				registration.windowLength = stored.S2;
				registration.parentLock = stored.S3;
			}
			ClientSite.cag.cca = registration;
			return registration;
		}

		/// <summary>
		/// Forgets the stored registration by clearing cag.cca and deleting the file whose name
		/// comes from the same key dge saves under. Every exception from the delete is swallowed,
		/// so calling this when no file exists has no visible effect.
		/// </summary>
		public static void dgf()
		{
			ClientSite.cag.cca = null;
			string path = SelectionQueue.ChangeCommand(OptionsSite.AddAspect(false), ActionTree.ChangeCommand(182268));
			try
			{
				PaneConverter.ChangeCommand(path);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sends a key and the product id to the deactivation endpoint and shows a message built
		/// from the response's message field. A null response, from a network failure or a
		/// server-reported error, returns false. Local token and registration storage are not
		/// changed here.
		/// </summary>
		public static bool ChangeCommand(string licenseKey)
		{
			NameValueCollection parameters = TextFileHelperLineSite.ChangeCommand();
			XmlFileAttributeLineSite.ChangeCommand(parameters, ActionTree.ChangeCommand(182289), licenseKey);
			XmlFileAttributeLineSite.ChangeCommand(parameters, ActionTree.ChangeCommand(182157), ClientSite.cag.windowLength);
			JObject response = ClientSite.ChangeCommand(ClientSite.DeactivationUrl, parameters, true);
			if (response == null)
			{
				return false;
			}
			ConditionEventArgs dialog = DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs);
			OptionsManager optionsManager = new OptionsManager();
			optionsManager.parentLock = ActionTree.ChangeCommand(182300);
			optionsManager.outputList = DeploymentCollection.ChangeCommand(TemplateStream.ChangeCommand(OutlineResolver.ChangeCommand(response, ActionTree.ChangeCommand(24824))), ActionTree.ChangeCommand(26206));
			optionsManager.cfv = DatabaseEditor.colorAvailable;
			dialog.ChangeCommand(optionsManager);
			return true;
		}

		/// <summary>
		/// Refreshes the token from the server for a stored registration. Returns null when there
		/// is no registration, true when the freshly selected key differs from the current one and
		/// the new token has been activated, and false otherwise, including when the fetch fails.
		/// The return values of TrySelectKey are ignored, so a failed selection takes part in the
		/// comparison as an empty string.
		/// </summary>
		public static bool? dgg()
		{
			MenuItemLoader registration = ClientSite.ChangeCommand();
			if (registration == null)
			{
				return null;
			}
			string currentKey;
			string currentOwner;
			ClientSite.TrySelectKey(ClientSite.licenseToken, ClientSite.parentLock, out currentKey, out currentOwner);
			PcitureToken token = ClientSite.FetchLicenseToken(registration);
			if (token != null)
			{
				string newKey;
				string newOwner;
				ClientSite.TrySelectKey(token, ClientSite.parentLock, out newKey, out newOwner);
				// Only a change in the chosen key triggers ActivateToken. A token whose owner or
				// other keys changed but whose best key didn't is not saved.
				if (PackageCollection.ChangeCommand(newKey, currentKey))
				{
					ClientSite.ActivateToken(token);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Turns each character into one byte. In C#'s default unchecked context the cast keeps the
		/// low 8 bits, and 10240 is 40 × 256, so the addition leaves those bits unchanged. For
		/// example, 'A' (65) gives 10305, which truncates to 65. The caller requires 160
		/// characters, giving 160 bytes, or 1280 bits.
		/// </summary>
		private static byte[] ToModulusBytes(string text)
		{
			byte[] result = new byte[FormSet.ChangeCommand(text)];
			for (int index = 0; index < FormSet.ChangeCommand(text); index++)
			{
				result[index] = (byte)(10240 + DomainLayoutLineSite.ChangeCommand(text, index));
			}
			return result;
		}

		/// <summary>
		/// Initializes the class. It registers both exception handlers before cah exists, which is
		/// why the handlers check cah for null. It then reads override markers, rejects
		/// configurations missing parentLock or outputList, runs CheckIntegrity, builds the derived
		/// strings, applies the stored token and starts the background license check. Several of
		/// these steps can throw or end the process.
		/// </summary>
		public static void ChangeCommand(ActionStack actionParam)
		{
			ClientSite.cai = false;
			AppDomain domain = EmulatorDesignerLineSite.ChangeCommand();
			TreeNodeTypeLineSite.ChangeCommand(domain, new UnhandledExceptionEventHandler(ClientSite.ChangeCommand));
			ConnectionContextLineSite.ChangeCommand(new ThreadExceptionEventHandler(ClientSite.ChangeCommand));
			ClientSite.cag = actionParam;
			ClientSite.cah = new QueueStack(ClientSite.cag.optionsID, ClientSite.CloseLine(), ClientSite.cag.parentLock, ClientSite.cag.outputList);
			ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(182319), ActionTree.ChangeCommand(182342), string.Empty, -1);
			OptionsSite.die();
			string text = OptionsSite.ChangeCommand();
			ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(182319), ActionTree.ChangeCommand(182381), text, -1);
			ClientSite.updateOverride = 0;
			// Scans the override directory's subdirectories. Only the subdirectory named by key
			// 182414 is read, and each of its entries can raise an error or set updateOverride. A
			// later entry overwrites the value set by an earlier one, so the last recognised entry
			// wins.
			string[] array = SymbolSettings.ChangeCommand(ClientSite.overrideDirectory);
			foreach (string directory in array)
			{
				if (VectorAttribute.ChangeCommand(AddinDictionary.ChangeCommand(directory), ActionTree.ChangeCommand(182414)))
				{
					foreach (string value in ConditionListLineSite.ChangeCommand(SelectionQueue.ChangeCommand(ClientSite.overrideDirectory, ActionTree.ChangeCommand(182414))))
					{
						string text2 = AddinDictionary.ChangeCommand(value);
						if (text2 == null)
						{
							continue;
						}
						if (VectorAttribute.ChangeCommand(text2, ActionTree.ChangeCommand(182425)))
						{
							DateTime now = PartitionSite.ChangeCommand();
							// One marker aborts initialization with an exception whose text
							// includes the computer name and two parts of the current time.
							throw StoreSet.ChangeCommand(DockingPaneContext.ChangeCommand(ActionTree.ChangeCommand(182508), FileDictionaryLineSite.ChangeCommand(), CommandInfo.ChangeCommand(ref now), ClientScope.ChangeCommand(ref now)));
						}
						if (VectorAttribute.ChangeCommand(text2, ActionTree.ChangeCommand(182456)))
						{
							ClientSite.updateOverride = 1;
						}
						else if (VectorAttribute.ChangeCommand(text2, ActionTree.ChangeCommand(182483)))
						{
							ClientSite.updateOverride = 2;
						}
					}
				}
			}
			if (ClientSite.cag.parentLock == null || VectorAttribute.ChangeCommand(ClientSite.cag.parentLock, string.Empty) || ClientSite.cag.outputList == null || VectorAttribute.ChangeCommand(ClientSite.cag.outputList, string.Empty))
			{
				throw StoreSet.ChangeCommand(ActionTree.ChangeCommand(182565));
			}
			ClientSite.CheckIntegrity();
			string arg = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(182624), ClientSite.cag.colorAvailable);
			// caj and optionsID below are built from the same ActionTree key and inputs, so they
			// always hold the same value.
			ClientSite.activeWindow = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(182647), ClientSite.cag.outputList);
			ClientSite.keywordsDisposed = MenuOptions.ChangeCommand(arg, ActionTree.ChangeCommand(20890), ClientSite.activeWindow);
			ClientSite.caj = MenuOptions.ChangeCommand(arg, ActionTree.ChangeCommand(182706), ClientSite.activeWindow);
			ClientSite.outputList = MenuOptions.ChangeCommand(arg, ActionTree.ChangeCommand(182755), ClientSite.activeWindow);
			ClientSite.windowLength = MenuOptions.ChangeCommand(arg, ActionTree.ChangeCommand(182776), ClientSite.activeWindow);
			ClientSite.colorAvailable = MenuOptions.ChangeCommand(arg, ActionTree.ChangeCommand(182803), ClientSite.activeWindow);
			ClientSite.optionsID = MenuOptions.ChangeCommand(arg, ActionTree.ChangeCommand(182706), ClientSite.activeWindow);
			// Applies the stored token before the background check runs, so cag and the status
			// reflect the persisted license straight away.
			ClientSite.ApplyToken(ClientSite.LoadToken());
			if (DeploymentLoader.dhs() && !ClientSite.cag.cbv && ClientSite.cag.cbs.ChangeCommand())
			{
				EmulatorSetLineSite.ChangeCommand(-52);
			}
			// StartLicenseCheck queues RunLicenseCheck, which signals checkEvent as its first
			// step. The same event is then handed to BitmapProvider here.
			ClientSite.StartLicenseCheck();
			BitmapProvider.ChangeCommand(ClientSite.checkEvent);
			ClientSite.cag.cbt = ClientSite.cal = new TextFileCollection();
		}

		/// <summary>
		/// Depends on cal and cag, so it must run after ChangeCommand(ActionStack).
		/// </summary>
		public static void AddAspect()
		{
			ClientSite.cal.SearchDockingPane(ClientSite.cag.cbs);
			FunctionSite.ChangeCommand(ClientSite.cag.ccb);
		}

		public static void EditTreeNode()
		{
			ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(182319), ActionTree.ChangeCommand(182848), string.Empty, -1);
			ClientSite.cah.ChangeCommand();
		}

		/// <summary>
		/// Recomputes the license level from storage and starts RunLicenseCheck, or marks a rerun
		/// if one is already running. The level before the reload is saved in previousLicenseLevel
		/// so the check can detect a change. checkLock makes the test of checkRunning and its
		/// assignment a single step, so only one check is queued at a time.
		/// </summary>
		private static void StartLicenseCheck()
		{
			lock (ClientSite.checkLock)
			{
				// Reloading the registration refreshes cag.cca before the level is recomputed.
				ClientSite.ChangeCommand();
				ClientSite.previousLicenseLevel = ClientSite.dgi();
				ClientSite.licenseToken = ClientSite.LoadToken();
				string key;
				string owner;
				ClientSite.TrySelectKey(ClientSite.licenseToken, ClientSite.parentLock, out key, out owner);
				ClientSite.licenseLevel = ClientSite.dgn(key);
				if (ClientSite.checkRunning)
				{
					ClientSite.recheckPending = true;
					return;
				}
				ClientSite.checkRunning = true;
				ClientType.ChangeCommand(new WaitCallback(state => ClientSite.RunLicenseCheck()));
			}
		}

		/// <summary>
		/// Runs on the callback queued through ClientType. It signals checkEvent, runs the server
		/// and update checks, reapplies licenseToken and then reports the outcome by comparing
		/// levels. A drop from 2 or more to 1 or below shows the first dialog, for example 3 → 1. A
		/// fresh activation that stays at 2 → 2 shows the second. Any other fresh activation
		/// reaching 2 or more, for example 1 → 3, calls cal.ShowDevice.
		/// </summary>
		private static void RunLicenseCheck()
		{
			NodeEventArgs.ChangeCommand(ClientSite.checkEvent);
			ClientSite.CheckServerRedirection();
			ClientSite.CheckForUpdates();
			// CheckForUpdates may have replaced or cleared licenseToken, through dgg or
			// AllocatePage, so the token is applied again afterwards.
			ClientSite.ApplyToken(ClientSite.licenseToken);
			if (ClientSite.previousLicenseLevel >= 2 && ClientSite.licenseLevel <= 1)
			{
				ConditionEventArgs dialog = DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs);
				OptionsManager optionsManager = new OptionsManager();
				optionsManager.parentLock = ActionTree.ChangeCommand(31418);
				optionsManager.outputList = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(182889), ClientSite.fontLength);
				optionsManager.cfv = DatabaseEditor.keywordsDisposed;
				dialog.ChangeCommand(optionsManager);
			}
			else if (ClientSite.justActivated && ClientSite.licenseLevel == 2 && ClientSite.previousLicenseLevel == ClientSite.licenseLevel)
			{
				ConditionEventArgs dialog = DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs);
				OptionsManager optionsManager = new OptionsManager();
				optionsManager.parentLock = ActionTree.ChangeCommand(33070);
				optionsManager.outputList = ActionTree.ChangeCommand(182982);
				optionsManager.cfv = DatabaseEditor.keywordsDisposed;
				dialog.ChangeCommand(optionsManager);
			}
			else if (ClientSite.justActivated && ClientSite.licenseLevel >= 2)
			{
				ClientSite.cal.ShowDevice();
			}
			// Cleared before the rerun decision, so a queued rerun only reports an activation if
			// ActivateToken runs again in the meantime.
			ClientSite.justActivated = false;
			lock (ClientSite.checkLock)
			{
				ClientSite.checkRunning = false;
			}
			// A StartLicenseCheck that arrived while this run was active set recheckPending, so
			// the check is queued once more with the levels it already stored.
			if (ClientSite.recheckPending)
			{
				ClientSite.recheckPending = false;
				ClientType.ChangeCommand(new WaitCallback(state => ClientSite.RunLicenseCheck()));
			}
		}

		/// <summary>
		/// Builds one of two URLs and passes it to CommandSet.ChangeCommand. Without a stored
		/// registration, only the configured base and activeWindow are used. With one, the
		/// registration's outputList and windowLength are added, along with activeWindow after an
		/// XmlFileTable replacement.
		/// </summary>
		public static void UnregisterWindow()
		{
			string url;
			MenuItemLoader registration = ClientSite.ChangeCommand();
			if (registration == null)
			{
				url = StoreService.ChangeCommand(ActionTree.ChangeCommand(183178), ClientSite.cag.colorAvailable, ClientSite.activeWindow);
			}
			else
			{
				url = PathConverter.ChangeCommand(ActionTree.ChangeCommand(183249), new object[]
				{
					ClientSite.cag.colorAvailable,
					registration.outputList,
					registration.windowLength,
					XmlFileTable.ChangeCommand(ClientSite.activeWindow, ActionTree.ChangeCommand(116941), string.Empty)
				});
			}
			CommandSet.ChangeCommand(url);
		}

		/// <summary>
		/// Thread exception handler. When cai is set, it first passes 0 to
		/// EmulatorSetLineSite.ChangeCommand, the same call Terminate makes. Otherwise the
		/// exception type is logged through cah, if it exists yet, then sent to the server and
		/// shown to the user.
		/// </summary>
		public static void ChangeCommand(object sender, ThreadExceptionEventArgs args)
		{
			if (ClientSite.cai)
			{
				EmulatorSetLineSite.ChangeCommand(0);
			}
			Exception exception = SymbolTokenLineSite.ChangeCommand(args);
			if (exception != null)
			{
				if (ClientSite.cah != null)
				{
					ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(182319), DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(183390), TemplateStream.ChangeCommand(DomainDesignerLineSite.ChangeCommand(exception))), string.Empty, -1);
				}
				ClientSite.ChangeCommand(exception);
				ClientSite.ChangeCommand(exception, string.Empty);
			}
		}

		/// <summary>
		/// Unhandled exception handler. It logs, reports and shows the exception like the thread
		/// handler, then always passes -77 to EmulatorSetLineSite.ChangeCommand, even when the
		/// exception object is null.
		/// </summary>
		public static void ChangeCommand(object sender, UnhandledExceptionEventArgs args)
		{
			Exception exception = (Exception)BitmapTreeLineSite.ChangeCommand(args);
			if (exception != null)
			{
				if (ClientSite.cah != null)
				{
					ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(182319), DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(183437), TemplateStream.ChangeCommand(DomainDesignerLineSite.ChangeCommand(exception))), string.Empty, -1);
				}
				ClientSite.ChangeCommand(exception);
				ClientSite.ChangeCommand(exception, string.Empty);
			}
			EmulatorSetLineSite.ChangeCommand(-77);
		}

		/// <summary>
		/// Sends the exception text to the error endpoint through dgm. For an ExternalException, an
		/// error-code suffix built from StreamLineSite's value is added to that text; other
		/// exceptions get no suffix.
		/// </summary>
		public static void ChangeCommand(Exception exception)
		{
			ExternalException external = exception as ExternalException;
			string errorCode;
			if (external == null)
			{
				errorCode = string.Empty;
			}
			else
			{
				errorCode = MenuOptions.ChangeCommand(WindowQueue.ChangeCommand(), ActionTree.ChangeCommand(183476), StreamLineSite.ChangeCommand(external).ToString());
			}
			ClientSite.dgm(DeploymentCollection.ChangeCommand(TemplateStream.ChangeCommand(exception), errorCode));
		}

		/// <summary>
		/// Posts one form field holding the report, plus a header set to TestDatabase's summary, to
		/// ErrorReportUrl. Every failure is swallowed, so reporting errors can never raise a new
		/// exception in a catch block that calls it.
		/// </summary>
		public static void dgm(string report)
		{
			try
			{
				WebClient webClient = ControlToken.ChangeCommand();
				NameValueCollection values = TextFileHelperLineSite.ChangeCommand();
				XmlFileAttributeLineSite.ChangeCommand(DomainManagerLineSite.ChangeCommand(webClient), ActionTree.ChangeCommand(183495), ClientSite.TestDatabase());
				XmlFileAttributeLineSite.ChangeCommand(values, ActionTree.ChangeCommand(183516), report);
				QueueFactoryLineSite.ChangeCommand(webClient, true);
				ToolbarSiteLineSite.ChangeCommand(webClient, ClientSite.ErrorReportUrl, ActionTree.ChangeCommand(183529), values);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Normalizes pasted key text and returns it only if it has the accepted shape; otherwise
		/// it returns an empty string. Inputs longer than 16777216 characters are refused before
		/// any work. Characters that ActivityInfoLineSite flags become line breaks. Each line has
		/// '&gt;' replaced by a space and passes through ActivatorManager. Empty lines and lines
		/// matching any of four markers are dropped, and the remaining lines are joined without
		/// separators.
		/// </summary>
		public static string AddAspect(string text)
		{
			if (FormSet.ChangeCommand(text) > 16777216)
			{
				return string.Empty;
			}
			StringBuilder builder = ContextAttribute.ChangeCommand();
			for (int index = 0; index < FormSet.ChangeCommand(text); index++)
			{
				char character = AddinScope.ChangeCommand(text, index);
				if (ActivityInfoLineSite.ChangeCommand(character))
				{
					Package.ChangeCommand(builder, '\n');
				}
				else
				{
					Package.ChangeCommand(builder, character);
				}
			}
			string normalized = TemplateStream.ChangeCommand(builder);
			string result = string.Empty;
			string[] lines = SymbolConverter.ChangeCommand(normalized, new char[] { '\n' });
			foreach (string line in lines)
			{
				string trimmed = ActivatorManager.ChangeCommand(PageListLineSite.ChangeCommand(line, '>', ' '));
				if (FormSet.ChangeCommand(trimmed) == 0)
				{
					continue;
				}
				if (SymbolSet.ChangeCommand(trimmed, ActionTree.ChangeCommand(166530)) || VectorAttribute.ChangeCommand(trimmed, ActionTree.ChangeCommand(2288)) || VectorAttribute.ChangeCommand(trimmed, ActionTree.ChangeCommand(183538)) || VectorAttribute.ChangeCommand(trimmed, ActionTree.ChangeCommand(183551)))
				{
					continue;
				}
				result = DeploymentCollection.ChangeCommand(result, trimmed);
			}
			// The 217–250 length window, combined with GetKeyPrefix's fixed 216-character
			// signature, guarantees a prefix of 1 to 34 characters. For example, a 230-character
			// result splits into a 14-character prefix and a 216-character signature.
			if (FormSet.ChangeCommand(result) > 216 && FormSet.ChangeCommand(result) <= 250 && PackageManager.ChangeCommand(result, ActionTree.ChangeCommand(183560)))
			{
				return result;
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns everything before the trailing 216-character signature. A 220-character key
		/// gives its first 4 characters, a key of exactly 216 gives an empty prefix, and shorter
		/// keys also give an empty prefix instead of throwing.
		/// </summary>
		private static string GetKeyPrefix(string key)
		{
			int signatureLength = 216;
			int length = FormSet.ChangeCommand(key) - signatureLength;
			if (length < 0)
			{
				return string.Empty;
			}
			return SelectionInfo.ChangeCommand(key, 0, length);
		}

		private static void SaveToken(PcitureToken token)
		{
			OptionsSite.ChangeCommand(ActionTree.ChangeCommand(183565), token.dhq());
		}

		/// <summary>
		/// Loads the persisted token. When nothing is stored under key 183565, a token is built
		/// from two legacy ImageQueue values instead, and that token is not checked here. A stored
		/// token whose best key is empty or fails signature verification comes back as a token
		/// carrying only its owner. That way an invalid stored key can never raise the level.
		/// </summary>
		private static PcitureToken LoadToken()
		{
			ClientDesigner stored = OptionsSite.did(ActionTree.ChangeCommand(183565));
			if (stored == null)
			{
				ImageQueue legacySettings = new ImageQueue(ClientSite.cag.parentLock);
				return new PcitureToken(ProcessInfo.ChangeCommand((object)legacySettings.ChangeCommand(ActionTree.ChangeCommand(183594), false)), ProcessInfo.ChangeCommand((object)legacySettings.ChangeCommand(ActionTree.ChangeCommand(183603), false)));
			}
			PcitureToken token = new PcitureToken(stored);
			string key;
			string owner;
			ClientSite.TrySelectKey(token, ClientSite.parentLock, out key, out owner);
			// The empty-key test comes first because ChangeCommand(key, owner) accepts an empty
			// key when cag.cbz is set. Loaded tokens never get that exception.
			if (VectorAttribute.ChangeCommand(key, string.Empty) || !ClientSite.ChangeCommand(key, owner))
			{
				return new PcitureToken
				{
					parentLock = token.parentLock
				};
			}
			return token;
		}

		/// <summary>
		/// Verifies a key's RSA signature for an owner. An empty key passes only when cag.cbz is
		/// set. The modulus is looked up in cag.cbu by the key's prefix, and when several entries
		/// match, the last one wins. With no match the result is false. Two forms of the owner are
		/// tried in turn, and the first that verifies returns true.
		/// </summary>
		public static bool ChangeCommand(string key, string owner)
		{
			if (VectorAttribute.ChangeCommand(key, string.Empty) && ClientSite.cag.cbz)
			{
				return true;
			}
			string prefix = ClientSite.GetKeyPrefix(key);
			string modulus = string.Empty;
			foreach (KeyValuePair<string, string> pair in ClientSite.cag.cbu)
			{
				if (VectorAttribute.ChangeCommand(pair.Key, prefix))
				{
					modulus = pair.Value;
				}
			}
			if (VectorAttribute.ChangeCommand(modulus, string.Empty))
			{
				return false;
			}
			List<string> candidates = TreeNodeStream.ChangeCommand();
			BuilderLoader.ChangeCommand(candidates, ToolbarServiceLineSite.ChangeCommand(owner));
			BuilderLoader.ChangeCommand(candidates, BitmapHelperLineSite.ChangeCommand(owner));
			foreach (string candidate in candidates)
			{
				// The signed data depends on CloseLine's identifier as well as the owner. The same
				// key and owner therefore give different data on a machine whose identifier
				// differs, and verification fails there.
				string hashed = ClientSite.ComputeKeyHash(ClientSite.CloseLine(), candidate, string.Empty);
				byte[] data = OptionsSite.dib(hashed);
				// Everything after the prefix, normally the 216-character tail, is decoded by
				// ServerQueue into the signature bytes.
				byte[] signature = ServerQueue.ChangeCommand(CommandStack.ChangeCommand(key, FormSet.ChangeCommand(prefix)));
				try
				{
					RSAParameters parameters = new RSAParameters();
					// {1, 0, 1} is the big-endian encoding of the RSA public exponent 65537.
					parameters.Exponent = new byte[] { 1, 0, 1 };
					// A modulus text that isn't exactly 160 characters throws here. The catch
					// below reports it and moves on to the next candidate, so the method ends with
					// false.
					if (FormSet.ChangeCommand(modulus) != 160)
					{
						throw StoreSet.ChangeCommand(ActionTree.ChangeCommand(183618));
					}
					parameters.Modulus = ClientSite.ToModulusBytes(modulus);
					RSACryptoServiceProvider rsa = IconEditorLineSite.ChangeCommand(1280);
					PluginSettingsLineSite.ChangeCommand(rsa, parameters);
					object hashAlgorithm = SolutionStackLineSite.ChangeCommand(ActionTree.ChangeCommand(183651));
					Type hashType = TemplateScope.AddAspect(hashAlgorithm);
					if (ComponentContextLineSite.ChangeCommand(rsa, data, hashType, signature))
					{
						return true;
					}
				}
				catch (Exception ex)
				{
					ClientSite.ChangeCommand(ex);
				}
			}
			return false;
		}

		public static void ShowDevice()
		{
			ClientSite.ApplyToken(ClientSite.licenseToken);
		}

		/// <summary>
		/// Publishes a token's effect. The owner and the level of the best key go to cag. The
		/// status gets OutlineType.outputList when the level is 1 or below and dgt() is false, and
		/// OutlineType.parentLock otherwise.
		/// </summary>
		private static void ApplyToken(PcitureToken token)
		{
			string owner = token.parentLock;
			string key;
			string keyOwner;
			ClientSite.TrySelectKey(token, ClientSite.parentLock, out key, out keyOwner);
			int level = ClientSite.dgn(key);
			ClientSite.cag.ChangeCommand(owner, level);
			StubQueue status = BuilderSerializerLineSite.ChangeCommand(ClientSite.cag.cbs);
			status.ChangeCommand((level <= 1 && !ClientSite.dgt()) ? OutlineType.outputList : OutlineType.parentLock);
		}

		/// <summary>
		/// Wipes all license state. It deletes the token and registration files, removing them in
		/// one try so that every failure is ignored, removes four legacy ImageQueue entries and
		/// resets the in-memory token. It forces licenseLevel to 1 and then reapplies, so cag and
		/// the status drop to the unlicensed state immediately.
		/// </summary>
		public static void AllocatePage()
		{
			ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(183603), ActionTree.ChangeCommand(183660), string.Empty, -1);
			string tokenPath = SelectionQueue.ChangeCommand(OptionsSite.AddAspect(false), ActionTree.ChangeCommand(183565));
			string registrationPath = SelectionQueue.ChangeCommand(OptionsSite.AddAspect(false), ActionTree.ChangeCommand(182268));
			try
			{
				PaneConverter.ChangeCommand(tokenPath);
				PaneConverter.ChangeCommand(registrationPath);
			}
			catch
			{
			}
			ImageQueue legacySettings = new ImageQueue(ClientSite.cag.parentLock);
			legacySettings.ChangeCommand(ActionTree.ChangeCommand(183594));
			legacySettings.ChangeCommand(ActionTree.ChangeCommand(183603));
			legacySettings.ChangeCommand(ActionTree.ChangeCommand(183681));
			legacySettings.ChangeCommand(ActionTree.ChangeCommand(183700));
			ClientSite.licenseToken = new PcitureToken(string.Empty, string.Empty);
			ClientSite.cag.cca = null;
			ClientSite.licenseLevel = 1;
			ClientSite.ShowDevice();
		}

		public static int dgi()
		{
			return ClientSite.licenseLevel;
		}

		/// <summary>
		/// Ranks a key by where its prefix appears in cag.cbu: the first entry maps to 2, the
		/// second to 3, and so on. A key whose prefix isn't found, including an empty key, gets 1.
		/// The order of cag.cbu therefore defines the levels, and reordering it changes every level
		/// and the choices made by TrySelectKey.
		/// </summary>
		public static int dgn(string key)
		{
			string prefix = ClientSite.GetKeyPrefix(key);
			int level = 2;
			foreach (KeyValuePair<string, string> pair in ClientSite.cag.cbu)
			{
				if (VectorAttribute.ChangeCommand(prefix, pair.Key))
				{
					return level;
				}
				level++;
			}
			return 1;
		}

		public static bool dgw(string key)
		{
			string prefix = ClientSite.GetKeyPrefix(key);
			foreach (KeyValuePair<string, string> pair in ClientSite.cag.cbu)
			{
				if (VectorAttribute.ChangeCommand(prefix, pair.Key))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns one of four fixed names by position, index 0 to 3. The range check is left to
		/// RegistryTable.ChangeCommand.
		/// </summary>
		public static string AddAspect(int index)
		{
			List<string> editions = TreeNodeStream.ChangeCommand();
			BuilderLoader.ChangeCommand(editions, ActionTree.ChangeCommand(132));
			BuilderLoader.ChangeCommand(editions, ActionTree.ChangeCommand(183711));
			BuilderLoader.ChangeCommand(editions, ActionTree.ChangeCommand(183736));
			BuilderLoader.ChangeCommand(editions, ActionTree.ChangeCommand(183761));
			return RegistryTable.ChangeCommand(editions, index);
		}

		public static bool dgq()
		{
			return ClientSite.licenseLevel >= 2;
		}

		/// <summary>
		/// Returns cag.cbz only when a registration is stored. Calling ChangeCommand() also resyncs
		/// cag.cca as a side effect.
		/// </summary>
		public static bool dgt()
		{
			if (ClientSite.ChangeCommand() != null)
			{
				return ClientSite.cag.cbz;
			}
			return false;
		}

		/// <summary>
		/// Adds a manually entered key to a token. When PackageCollection holds between the token's
		/// owner and the new owner, the old token is replaced by one holding just this owner and
		/// key. Otherwise the token is returned unchanged if it already has this key for this
		/// machine. If not, a machine, key and owner entry is appended to the three lists together
		/// so that they stay parallel.
		/// </summary>
		private static PcitureToken MergeKey(PcitureToken token, string owner, string key)
		{
			if (PackageCollection.ChangeCommand(token.parentLock, owner))
			{
				return new PcitureToken(owner, key);
			}
			string machine = ToolbarServiceLineSite.ChangeCommand(ClientSite.CloseLine());
			for (int index = 0; index < EditorManager.ChangeCommand(token.outputList); index++)
			{
				if (VectorAttribute.ChangeCommand(ToolbarServiceLineSite.ChangeCommand(RegistryTable.ChangeCommand(token.cez, index)), machine) && VectorAttribute.ChangeCommand(RegistryTable.ChangeCommand(token.outputList, index), key))
				{
					return token;
				}
			}
			BuilderLoader.ChangeCommand(token.cez, machine);
			BuilderLoader.ChangeCommand(token.outputList, key);
			BuilderLoader.ChangeCommand(token.windowLength, owner);
			return token;
		}

		/// <summary>
		/// Clears the stored registration first, so dgt() and later useStored activations no longer
		/// see it. It then merges the key into the live token and activates that token.
		/// </summary>
		public static bool BatchBuildBuilder(string owner, string key)
		{
			ClientSite.dgf();
			ClientSite.licenseToken = ClientSite.MergeKey(ClientSite.licenseToken, owner, key);
			return ClientSite.ActivateToken(ClientSite.licenseToken);
		}

		/// <summary>
		/// Validates and commits a token. When no usable key is found and cag.cbz is false, or the
		/// signature fails, a message is shown and the method returns false without saving
		/// anything. On success the token is saved before StartLicenseCheck runs, because that
		/// method reloads licenseToken from storage. ApplyToken then publishes the result.
		/// </summary>
		private static bool ActivateToken(PcitureToken token)
		{
			string key;
			string owner;
			ClientSite.TrySelectKey(token, ClientSite.parentLock, out key, out owner);
			if (VectorAttribute.ChangeCommand(key, string.Empty) && !ClientSite.cag.cbz)
			{
				DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs).ChangeCommand(new OptionsManager
				{
					parentLock = ActionTree.ChangeCommand(183802),
					outputList = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(183825), ClientSite.fontLength)
				});
				return false;
			}
			if (!ClientSite.ChangeCommand(key, owner))
			{
				DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs).ChangeCommand(new OptionsManager
				{
					parentLock = ActionTree.ChangeCommand(183985),
					outputList = ActionTree.ChangeCommand(184030)
				});
				return false;
			}
			// A token without an owner takes the owner from the stored registration. This only
			// happens when that registration exists, cag.cbz is set and the current level is still
			// 1.
			if (token.parentLock == null || VectorAttribute.ChangeCommand(token.parentLock, string.Empty))
			{
				ClientSite.ChangeCommand();
				if (ClientSite.cag.cca != null && ClientSite.cag.cbz && ClientSite.dgi() == 1)
				{
					token.parentLock = ClientSite.cag.cca.parentLock;
				}
			}
			ClientSite.SaveToken(token);
			ClientSite.justActivated = true;
			ClientSite.StartLicenseCheck();
			ClientSite.ApplyToken(token);
			return true;
		}

		public static DateTime dgj()
		{
			return ClientSite.licenseToken.cfa;
		}

		public static int dgr()
		{
			return ClientSite.licenseToken.cfb;
		}

		/// <summary>
		/// Hands out the live token's own list objects, so any change a caller makes alters
		/// licenseToken directly.
		/// </summary>
		public static void SearchDockingPane(out List<string> machines, out List<string> keys)
		{
			machines = ClientSite.licenseToken.cez;
			keys = ClientSite.licenseToken.outputList;
		}

		public static string dgk()
		{
			string key;
			string owner;
			ClientSite.TrySelectKey(ClientSite.licenseToken, ClientSite.parentLock, out key, out owner);
			return key;
		}

		public static string dgs()
		{
			if (ClientSite.licenseToken == null)
			{
				return null;
			}
			return ClientSite.licenseToken.parentLock;
		}

		/// <summary>
		/// True when NodeContextLineSite.ChangeCommand reports a value above 1 for cag.cbu.
		/// </summary>
		public static bool dgu()
		{
			return NodeContextLineSite.ChangeCommand(ClientSite.cag.cbu) > 1;
		}

		/// <summary>
		/// Shows an exception to the user. The title is the exception type text plus an error code
		/// for an ExternalException, with dots replaced by spaces. The dialog offers two buttons,
		/// and answer 0 ends the method. Any other answer shows a second dialog with the full
		/// exception text and one button.
		/// </summary>
		public static void ChangeCommand(Exception exception, string context = "")
		{
			ExternalException external = exception as ExternalException;
			string errorCode;
			if (external == null)
			{
				errorCode = string.Empty;
			}
			else
			{
				errorCode = DialogSite.ChangeCommand(ActionTree.ChangeCommand(184109), (object)StreamLineSite.ChangeCommand(external), ActionTree.ChangeCommand(136405));
			}
			string title = DeploymentCollection.ChangeCommand(TemplateStream.ChangeCommand(DomainDesignerLineSite.ChangeCommand(exception)), errorCode);
			string message = GroupOptions.ChangeCommand(exception);
			string details = TemplateStream.ChangeCommand(exception);
			OptionsManager optionsManager = new OptionsManager();
			optionsManager.parentLock = PageListLineSite.ChangeCommand(title, '.', ' ');
			optionsManager.outputList = StoreService.ChangeCommand(ActionTree.ChangeCommand(184132), message, context);
			optionsManager.cfy = new string[]
			{
				ActionTree.ChangeCommand(7527),
				ActionTree.ChangeCommand(184149)
			};
			optionsManager.cfv = DatabaseEditor.optionsID;
			int answer = DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs).ChangeCommand(optionsManager);
			if (answer == 0)
			{
				return;
			}
			optionsManager.outputList = ActionEditor.ChangeCommand(ActionTree.ChangeCommand(184166), ClientSite.fontLength, ActionTree.ChangeCommand(42195), details);
			optionsManager.cfy = new string[]
			{
				ActionTree.ChangeCommand(7527)
			};
			DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs).ChangeCommand(optionsManager);
		}

		/// <summary>
		/// Runs three startup checks in order, each ending the process with its own code through
		/// Terminate: -32 for the type-name check, -34 for DeploymentLoader.dhs(), and -33 for the
		/// timestamp-file comparison.
		/// </summary>
		private static void CheckIntegrity()
		{
			if (!ClientSite.IsTypeGenuine())
			{
				ClientSite.Terminate(-32);
			}
			if (DeploymentLoader.dhs())
			{
				ClientSite.Terminate(-34);
			}
			if (ClientSite.IsClockTampered(ClientSite.timestampFilePath))
			{
				ClientSite.Terminate(-33);
			}
		}

		private static void Terminate(int exitCode)
		{
			EmulatorSetLineSite.ChangeCommand(exitCode);
		}

		/// <summary>
		/// False when PackageManager.ChangeCommand matches the text of the nested PageEventArgs
		/// type against the fixed value, in which case CheckIntegrity ends the process.
		/// </summary>
		private static bool IsTypeGenuine()
		{
			return !PackageManager.ChangeCommand(TemplateStream.ChangeCommand(typeof(ClientSite.PageEventArgs)), ActionTree.ChangeCommand(184277));
		}

		/// <summary>
		/// Compares a time read from the file's header with the file's write time, using the
		/// component returned by EditorConverterLineSite. A negative difference wraps by adding 60.
		/// For example, file 3 and header 55 give -52, which becomes 8, so the file is not flagged.
		/// File 30 and header 10 give 20, which is above 15, so it is flagged. If either time is
		/// unavailable (MinValue), the result is false.
		/// </summary>
		private static bool IsClockTampered(string path)
		{
			DateTime headerTime = ClientSite.ReadHeaderTime(path);
			DateTime fileTime = ClientSite.GetFileWriteTime(path);
			if (PathLineSite.ChangeCommand(headerTime, DateTime.MinValue) || PathLineSite.ChangeCommand(fileTime, DateTime.MinValue))
			{
				return false;
			}
			int difference = EditorConverterLineSite.ChangeCommand(ref fileTime) - EditorConverterLineSite.ChangeCommand(ref headerTime);
			if (difference < 0)
			{
				difference += 60;
			}
			return difference > 15;
		}

		private static DateTime FromUnixTime(uint seconds)
		{
			DateTime epoch = default(DateTime);
			PathTokenLineSite.ChangeCommand(ref epoch, 1970, 1, 1);
			return XmlFileSerializer.ChangeCommand(ref epoch, seconds);
		}

		/// <summary>
		/// Needs a full 256-byte read and a non-zero first byte. It then interprets the value at
		/// offset 136, read by NetworkScope, as seconds since the epoch built in FromUnixTime. Any
		/// failure returns MinValue, which IsClockTampered treats as nothing to compare.
		/// </summary>
		private static DateTime ReadHeaderTime(string path)
		{
			try
			{
				System.IO.FileStream stream = DockingPaneStream.ChangeCommand(path);
				byte[] header = new byte[256];
				if (TreeNodeToken.ChangeCommand(stream, header, 0, header.Length) == header.Length && header[0] != 0)
				{
					return ClientSite.FromUnixTime(NetworkScope.ChangeCommand(header, 136));
				}
			}
			catch
			{
			}
			return DateTime.MinValue;
		}

		private static DateTime GetFileWriteTime(string path)
		{
			return NetworkCollectionLineSite.ChangeCommand(BitmapConverter.ChangeCommand(path));
		}

		private static string ServerHost
		{
			get
			{
				// cag.cby chooses between two hosts. Every endpoint below, and the DNS checks,
				// follow this choice.
				return ClientSite.cag.cby ? ActionTree.ChangeCommand(184282) : ActionTree.ChangeCommand(184331);
			}
		}

		public static string get_BatchBuildBuilder()
		{
			return MenuOptions.ChangeCommand(ActionTree.ChangeCommand(184368), ClientSite.ServerHost, ActionTree.ChangeCommand(184385));
		}

		public static string get_QuoteMenuItem()
		{
			return MenuOptions.ChangeCommand(ActionTree.ChangeCommand(184368), ClientSite.ServerHost, ActionTree.ChangeCommand(184458));
		}

		private static string RegistrationUrl
		{
			get
			{
				return MenuOptions.ChangeCommand(ActionTree.ChangeCommand(184368), ClientSite.ServerHost, ActionTree.ChangeCommand(184497));
			}
		}

		private static string TokenUrl
		{
			get
			{
				return MenuOptions.ChangeCommand(ActionTree.ChangeCommand(184368), ClientSite.ServerHost, ActionTree.ChangeCommand(184524));
			}
		}

		private static string DeactivationUrl
		{
			get
			{
				return MenuOptions.ChangeCommand(ActionTree.ChangeCommand(184368), ClientSite.ServerHost, ActionTree.ChangeCommand(184561));
			}
		}

		private static string UpdateCheckUrl
		{
			get
			{
				// Adds CloseLine's identifier to the path, so each machine asks for its own update
				// instructions.
				return PartitionInfo.ChangeCommand(new string[]
				{
					ActionTree.ChangeCommand(184368),
					ClientSite.ServerHost,
					ActionTree.ChangeCommand(184600),
					ClientSite.CloseLine(),
					ActionTree.ChangeCommand(20890)
				});
			}
		}

		private static string ErrorReportUrl
		{
			get
			{
				return PartitionInfo.ChangeCommand(new string[]
				{
					ActionTree.ChangeCommand(184368),
					ClientSite.ServerHost,
					ActionTree.ChangeCommand(184633),
					ClientSite.CloseLine(),
					ActionTree.ChangeCommand(20890)
				});
			}
		}

		public static string get_Enable()
		{
			return MenuOptions.ChangeCommand(ActionTree.ChangeCommand(184368), ClientSite.ServerHost, ActionTree.ChangeCommand(184662));
		}

		/// <summary>
		/// Certificate callback registered before each request. Any SSL policy error is rejected.
		/// Hosts outside the two listed names are accepted once that check passes. Listed hosts
		/// must have raw certificate bytes that agree with a pinned entry over the length of the
		/// presented certificate. With no pinned entries the loop never runs, and listed hosts are
		/// refused.
		/// </summary>
		public static bool ChangeCommand(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors policyErrors)
		{
			if (policyErrors != SslPolicyErrors.None)
			{
				return false;
			}
			HttpWebRequest httpWebRequest = (HttpWebRequest)sender;
			List<string> list = new List<string>();
			list.Add(ActionTree.ChangeCommand(184685));
			list.Add(ActionTree.ChangeCommand(184708));
			if (!list.Contains(ClientSite.GetRequestHost(httpWebRequest)))
			{
				return true;
			}
			byte[] rawCertData = NetworkTypeLineSite.ChangeCommand(certificate);
			for (int i = 0; i < ClientSite.pinnedCertificates.Count; i++)
			{
				bool matches = true;
				for (int j = 0; j < rawCertData.Length; j++)
				{
					if (rawCertData[j] != ClientSite.pinnedCertificates[i][j])
					{
						matches = false;
						break;
					}
				}
				if (matches)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Splits the request address on '/' and returns the second segment. Any exception, such as
		/// too few segments, yields an empty string, which matches neither listed host.
		/// </summary>
		private static string GetRequestHost(HttpWebRequest request)
		{
			try
			{
				string address = AddinSetLineSite.ChangeCommand(SolutionEventArgsLineSite.ChangeCommand(request));
				return SymbolConverter.ChangeCommand(address, new char[] { '/' })[1];
			}
			catch
			{
			}
			return string.Empty;
		}

		/// <summary>
		/// Builds one status line from the product id, outputList, the current level and the
		/// platform value as an int, joined by a fixed separator. It is attached to every request
		/// and to error reports.
		/// </summary>
		public static string TestDatabase()
		{
			return TemplateDictionary.ChangeCommand(new object[]
			{
				ClientSite.cag.windowLength,
				ActionTree.ChangeCommand(22331),
				ClientSite.cag.outputList,
				ActionTree.ChangeCommand(22331),
				ClientSite.dgi(),
				ActionTree.ChangeCommand(22331),
				(int)DeploymentLoader.ChangeCommand()
			});
		}

		/// <summary>
		/// Reads a stream to its end in 1024-byte chunks and decodes it with OptionsList's
		/// encoding. A null stream gives an empty string.
		/// </summary>
		public static string ChangeCommand(System.IO.Stream stream)
		{
			if (stream == null)
			{
				return string.Empty;
			}
			byte[] array = new byte[1024];
			System.IO.MemoryStream memoryStream = VectorHelper.ChangeCommand();
			int num;
			while ((num = TreeNodeToken.ChangeCommand(stream, array, 0, 1024)) > 0)
			{
				DiskService.ChangeCommand(memoryStream, array, 0, num);
			}
			return PackageTree.ChangeCommand(OptionsList.ChangeCommand(), EditorAttribute.ChangeCommand(memoryStream));
		}

		/// <summary>
		/// Sends a form POST when parameters are given and a request with the other method when
		/// they are null. It exposes the status and response stream. A WebException returns false,
		/// but the status and stream of any error response are still filled in. Other exceptions
		/// propagate to the caller. The callback registration and the DomainSerializerLineSite call
		/// are repeated on every request.
		/// </summary>
		public static bool ChangeCommand(string fileName, NameValueCollection parameters, out HttpStatusCode? status, out System.IO.Stream responseStream)
		{
			status = null;
			responseStream = null;
			ComponentInfoLineSite.ChangeCommand(new RemoteCertificateValidationCallback(ClientSite.ChangeCommand));
			DomainSerializerLineSite.ChangeCommand(false);
			try
			{
				HttpWebRequest httpWebRequest = (HttpWebRequest)IconQueue.ChangeCommand(fileName);
				EditorSiteLineSite.ChangeCommand(httpWebRequest, ClientSite.TestDatabase());
				StubStackLineSite.ChangeCommand(httpWebRequest, false);
				if (parameters != null)
				{
					DeploymentStreamLineSite.ChangeCommand(httpWebRequest, ActionTree.ChangeCommand(183529));
					string s = ClientSite.EncodeParameters(parameters);
					ResourceSiteLineSite.ChangeCommand(httpWebRequest, ActionTree.ChangeCommand(184735));
					AssemblyLineSite.ChangeCommand(httpWebRequest, FormSet.ChangeCommand(s));
					using (System.IO.Stream stream = DriveFactoryLineSite.ChangeCommand(httpWebRequest))
					{
						byte[] bytes = XmlFileCollection.ChangeCommand(OptionsList.ChangeCommand(), s);
						DiskService.ChangeCommand(stream, bytes, 0, bytes.Length);
					}
				}
				else
				{
					DeploymentStreamLineSite.ChangeCommand(httpWebRequest, ActionTree.ChangeCommand(184802));
				}
				HttpWebResponse httpWebResponse = (HttpWebResponse)ProjectToken.ChangeCommand(httpWebRequest);
				status = MemoryEditorLineSite.ChangeCommand(httpWebResponse);
				responseStream = ToolbarOptions.ChangeCommand(httpWebResponse);
			}
			catch (WebException ex)
			{
				HttpWebResponse httpWebResponse2 = (HttpWebResponse)TextFileResolverLineSite.ChangeCommand(ex);
				if (httpWebResponse2 != null)
				{
					status = MemoryEditorLineSite.ChangeCommand(httpWebResponse2);
					responseStream = ToolbarOptions.ChangeCommand(httpWebResponse2);
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same as the form overload, except that the object is serialized by PathOptions.AddAspect
		/// and always sent with the POST method and the content type from key 184809.
		/// </summary>
		public static bool ChangeCommand(string fileName, object values, out HttpStatusCode? status, out System.IO.Stream responseStream)
		{
			status = null;
			responseStream = null;
			ComponentInfoLineSite.ChangeCommand(new RemoteCertificateValidationCallback(ClientSite.ChangeCommand));
			DomainSerializerLineSite.ChangeCommand(false);
			string body = PathOptions.AddAspect(values);
			try
			{
				HttpWebRequest httpWebRequest = (HttpWebRequest)IconQueue.ChangeCommand(fileName);
				EditorSiteLineSite.ChangeCommand(httpWebRequest, ClientSite.TestDatabase());
				StubStackLineSite.ChangeCommand(httpWebRequest, false);
				DeploymentStreamLineSite.ChangeCommand(httpWebRequest, ActionTree.ChangeCommand(183529));
				ResourceSiteLineSite.ChangeCommand(httpWebRequest, ActionTree.ChangeCommand(184809));
				byte[] bytes = XmlFileCollection.ChangeCommand(OptionsList.ChangeCommand(), body);
				AssemblyLineSite.ChangeCommand(httpWebRequest, bytes.Length);
				using (System.IO.Stream stream = DriveFactoryLineSite.ChangeCommand(httpWebRequest))
				{
					DiskService.ChangeCommand(stream, bytes, 0, bytes.Length);
				}
				HttpWebResponse httpWebResponse = (HttpWebResponse)ProjectToken.ChangeCommand(httpWebRequest);
				status = MemoryEditorLineSite.ChangeCommand(httpWebResponse);
				responseStream = ToolbarOptions.ChangeCommand(httpWebResponse);
			}
			catch (WebException ex)
			{
				HttpWebResponse httpWebResponse2 = (HttpWebResponse)TextFileResolverLineSite.ChangeCommand(ex);
				if (httpWebResponse2 != null)
				{
					status = MemoryEditorLineSite.ChangeCommand(httpWebResponse2);
					responseStream = ToolbarOptions.ChangeCommand(httpWebResponse2);
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Sends a request and parses the response as JSON, returning null on failure so callers
		/// can simply test for null. Network errors can show a message, when showMessage is set,
		/// and report the status and URL to the server if a response arrived. A body containing the
		/// error field shows that field's message and returns null. Invalid JSON makes
		/// JObject.Parse throw to the caller.
		/// </summary>
		public static JObject ChangeCommand(string fileName, NameValueCollection parameters, bool showMessage)
		{
			ComponentInfoLineSite.ChangeCommand(new RemoteCertificateValidationCallback(ClientSite.ChangeCommand));
			DomainSerializerLineSite.ChangeCommand(false);
			string responseText;
			try
			{
				HttpWebRequest httpWebRequest = (HttpWebRequest)IconQueue.ChangeCommand(fileName);
				EditorSiteLineSite.ChangeCommand(httpWebRequest, ClientSite.TestDatabase());
				StubStackLineSite.ChangeCommand(httpWebRequest, false);
				if (parameters != null)
				{
					DeploymentStreamLineSite.ChangeCommand(httpWebRequest, ActionTree.ChangeCommand(183529));
					string s = ClientSite.EncodeParameters(parameters);
					ResourceSiteLineSite.ChangeCommand(httpWebRequest, ActionTree.ChangeCommand(184735));
					AssemblyLineSite.ChangeCommand(httpWebRequest, FormSet.ChangeCommand(s));
					using (System.IO.Stream stream = DriveFactoryLineSite.ChangeCommand(httpWebRequest))
					{
						byte[] bytes = XmlFileCollection.ChangeCommand(OptionsList.ChangeCommand(), s);
						DiskService.ChangeCommand(stream, bytes, 0, bytes.Length);
					}
				}
				else
				{
					DeploymentStreamLineSite.ChangeCommand(httpWebRequest, ActionTree.ChangeCommand(184802));
				}
				HttpWebResponse httpWebResponse = (HttpWebResponse)ProjectToken.ChangeCommand(httpWebRequest);
				System.IO.Stream responseStream = ToolbarOptions.ChangeCommand(httpWebResponse);
				responseText = FunctionLayoutLineSite.ChangeCommand(FileQueueLineSite.ChangeCommand(responseStream, DiskTree.ChangeCommand()));
			}
			catch (WebException ex)
			{
				HttpWebResponse httpWebResponse2 = (HttpWebResponse)TextFileResolverLineSite.ChangeCommand(ex);
				if (showMessage)
				{
					DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs).ChangeCommand(new OptionsManager
					{
						parentLock = ActionTree.ChangeCommand(183802),
						outputList = MenuOptions.ChangeCommand(SymbolStream.ChangeCommand(GroupOptions.ChangeCommand(ex), new char[] { '.' }), ActionTree.ChangeCommand(184842), ClientSite.fontLength)
					});
				}
				if (httpWebResponse2 != null)
				{
					string report = DockingPaneContext.ChangeCommand(ActionTree.ChangeCommand(184929), MemoryEditorLineSite.ChangeCommand(httpWebResponse2).ToString(), SymbolStream.ChangeCommand(GroupOptions.ChangeCommand(ex), new char[] { '.' }), fileName);
					ClientSite.ChangeCommand(StoreSet.ChangeCommand(report));
				}
				return null;
			}
			JObject result = JObject.Parse(responseText);
			JToken errorNode;
			if (!EmulatorSite.ChangeCommand(result, ActionTree.ChangeCommand(28687), out errorNode))
			{
				return result;
			}
			JToken messageNode;
			EmulatorSite.ChangeCommand(result, ActionTree.ChangeCommand(24824), out messageNode);
			if (showMessage)
			{
				DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs).ChangeCommand(new OptionsManager
				{
					parentLock = ActionTree.ChangeCommand(183802),
					outputList = TemplateStream.ChangeCommand(messageNode)
				});
			}
			return null;
		}

		/// <summary>
		/// Joins each key and its value, after encoding by ImageFactoryLineSite, with one
		/// separator, then joins the pairs with another. The pairs follow the collection's order.
		/// </summary>
		private static string EncodeParameters(NameValueCollection col)
		{
			List<string> list = TreeNodeStream.ChangeCommand();
			foreach (string key in col)
			{
				BuilderLoader.ChangeCommand(list, MenuOptions.ChangeCommand(key, ActionTree.ChangeCommand(103238), ImageFactoryLineSite.ChangeCommand(PluginFactoryLineSite.ChangeCommand(col, key))));
			}
			return SelectionSite.ChangeCommand(ActionTree.ChangeCommand(184988), ToolbarQueue.ChangeCommand(list));
		}

		/// <summary>
		/// Checks how the license server resolves. If any resolved address matches the regex, it
		/// wipes the license and tries to remove the host from the file at hostsPath. It then
		/// reports the error and passes -91 to EmulatorSetLineSite.ChangeCommand. Every exception
		/// is swallowed, so failed lookups leave the license untouched.
		/// </summary>
		private static void CheckServerRedirection()
		{
			Regex regex = BitmapLayoutLineSite.ChangeCommand(ActionTree.ChangeCommand(184991));
			string hostsPath = DialogSite.ChangeCommand(ConditionResolverLineSite.ChangeCommand(), (object)System.IO.Path.DirectorySeparatorChar, ActionTree.ChangeCommand(185205));
			bool resolved = false;
			try
			{
				IPAddress[] hostAddresses = ContextHelperLineSite.ChangeCommand(TreeNodeSerializerLineSite.ChangeCommand(ClientSite.ServerHost));
				foreach (IPAddress ipaddress in hostAddresses)
				{
					// resolved becomes true only when at least one address comes back. Without
					// one, the DNS verification below is skipped entirely.
					resolved = true;
					if (StubTableLineSite.ChangeCommand(SolutionTable.ChangeCommand(regex, TemplateStream.ChangeCommand(ipaddress))) > 0)
					{
						ClientSite.AllocatePage();
						try
						{
							string input = BuilderLineSite.ChangeCommand(hostsPath);
							Regex hostPattern = DeviceServiceLineSite.ChangeCommand(ClientSite.ServerHost, RegexOptions.IgnoreCase);
							if (StubTableLineSite.ChangeCommand(SolutionTable.ChangeCommand(hostPattern, input)) > 0)
							{
								input = DriveDictionary.ChangeCommand(hostPattern, input, DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(185242), ClientSite.ServerHost));
								NodeSerializerLineSite.ChangeCommand(hostsPath, input);
							}
						}
						catch
						{
						}
						ClientSite.ChangeCommand(StoreSet.ChangeCommand(ActionTree.ChangeCommand(185251)), string.Empty);
						EmulatorSetLineSite.ChangeCommand(-91);
					}
				}
			}
			catch
			{
			}
			bool verified = false;
			try
			{
				if (resolved)
				{
					// Any one marker in the TXT records counts as verified. Failing that, A
					// records from the default resolver must equal those from a named resolver
					// entry for entry: the same non-zero count, with no position where
					// PackageCollection holds between the two values. An unverified result wipes
					// the license and passes -11 to EmulatorSetLineSite.ChangeCommand.
					ProcessSerializer textRecords = new ConfigContext().ChangeCommand(ClientSite.ServerHost, DatabaseStream.TXT, EditorSettings.IN);
					if (VectorAttribute.ChangeCommand(textRecords.cep, ActionTree.ChangeCommand(185288)))
					{
						verified = true;
					}
					foreach (ViewResolver viewResolver in textRecords.get_ChangeCommand())
					{
						if (VectorAttribute.ChangeCommand(viewResolver.parentLock, ActionTree.ChangeCommand(185315)))
						{
							verified = true;
							break;
						}
					}
					if (!verified)
					{
						ProcessSerializer localRecords = new ConfigContext().ChangeCommand(ClientSite.ServerHost, DatabaseStream.A, EditorSettings.IN);
						ProcessSerializer remoteRecords = new ConfigContext(ActionTree.ChangeCommand(185326)).ChangeCommand(ClientSite.ServerHost, DatabaseStream.A, EditorSettings.IN);
						if (VectorAttribute.ChangeCommand(remoteRecords.cep, ActionTree.ChangeCommand(185288)))
						{
							remoteRecords = new ConfigContext(ActionTree.ChangeCommand(185341)).ChangeCommand(ClientSite.ServerHost, DatabaseStream.A, EditorSettings.IN);
						}
						if (localRecords.get_ChangeCommand().Length > 0 && localRecords.get_ChangeCommand().Length == remoteRecords.get_ChangeCommand().Length)
						{
							verified = true;
							for (int j = 0; j < localRecords.get_ChangeCommand().Length; j++)
							{
								if (PackageCollection.ChangeCommand(TemplateStream.ChangeCommand(localRecords.get_ChangeCommand()[j].parentLock), TemplateStream.ChangeCommand(remoteRecords.get_ChangeCommand()[j].parentLock)))
								{
									verified = false;
								}
							}
						}
					}
					if (!verified)
					{
						ClientSite.AllocatePage();
						Exception ex = StoreSet.ChangeCommand(ActionTree.ChangeCommand(185356));
						ClientSite.ChangeCommand(ex);
						ClientSite.ChangeCommand(ex, string.Empty);
						EmulatorSetLineSite.ChangeCommand(-11);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Computes this machine's identifier once and caches it. The text is the computer name
		/// followed by four LineContext values, and any value that fails to read is replaced by a
		/// fixed placeholder and logged. The text is hashed with HMAC-SHA1 under a fixed key and
		/// cut to 20 characters. Changing any part changes the identifier, which breaks every
		/// signature verified by ChangeCommand(key, owner).
		/// </summary>
		public static string CloseLine()
		{
			if (ClientSite.machineId != null)
			{
				return ClientSite.machineId;
			}
			StringBuilder stringBuilder = ContextAttribute.ChangeCommand();
			stringBuilder.Append(FileDictionaryLineSite.ChangeCommand());
			try
			{
				foreach (string value in LineContext.ChangeCommand())
				{
					stringBuilder.Append(value);
				}
			}
			catch (COMException)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(185393));
				AssistantServiceLineSite.ChangeCommand(ActionTree.ChangeCommand(185414));
			}
			catch (ManagementException)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(185393));
				AssistantServiceLineSite.ChangeCommand(ActionTree.ChangeCommand(185475));
			}
			catch (NotImplementedException)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(185550));
				AssistantServiceLineSite.ChangeCommand(ActionTree.ChangeCommand(185569));
			}
			catch (Exception ex)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(185652));
				AssistantServiceLineSite.ChangeCommand(DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(185677), TemplateStream.ChangeCommand(ex)));
			}
			try
			{
				stringBuilder.Append(LineContext.AddAspect());
			}
			catch (COMException)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(185714));
				AssistantServiceLineSite.ChangeCommand(ActionTree.ChangeCommand(185749));
			}
			catch (ManagementException)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(185714));
				AssistantServiceLineSite.ChangeCommand(ActionTree.ChangeCommand(185844));
			}
			catch (NotImplementedException)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(185953));
				AssistantServiceLineSite.ChangeCommand(ActionTree.ChangeCommand(185986));
			}
			catch (Exception ex2)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(186103));
				AssistantServiceLineSite.ChangeCommand(DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(186142), TemplateStream.ChangeCommand(ex2)));
			}
			try
			{
				stringBuilder.Append(LineContext.dhr());
			}
			catch (COMException)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(186213));
				AssistantServiceLineSite.ChangeCommand(ActionTree.ChangeCommand(186246));
			}
			catch (ManagementException)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(186213));
				AssistantServiceLineSite.ChangeCommand(ActionTree.ChangeCommand(186323));
			}
			catch (NotImplementedException)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(186414));
				AssistantServiceLineSite.ChangeCommand(ActionTree.ChangeCommand(186445));
			}
			catch (Exception ex3)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(186544));
				AssistantServiceLineSite.ChangeCommand(DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(186581), TemplateStream.ChangeCommand(ex3)));
			}
			try
			{
				stringBuilder.Append(LineContext.EditTreeNode());
			}
			catch (COMException)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(186634));
				AssistantServiceLineSite.ChangeCommand(ActionTree.ChangeCommand(186675));
			}
			catch (ManagementException)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(186634));
				AssistantServiceLineSite.ChangeCommand(ActionTree.ChangeCommand(186762));
			}
			catch (NotImplementedException)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(186863));
				AssistantServiceLineSite.ChangeCommand(ActionTree.ChangeCommand(186902));
			}
			catch (Exception ex4)
			{
				stringBuilder.Append(ActionTree.ChangeCommand(187011));
				AssistantServiceLineSite.ChangeCommand(DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(187056), TemplateStream.ChangeCommand(ex4)));
			}
			HMACSHA1 hmacsha = ActionScopeLineSite.ChangeCommand();
			DiskListLineSite.ChangeCommand(hmacsha, XmlFileCollection.ChangeCommand(OptionsList.ChangeCommand(), ActionTree.ChangeCommand(187119)));
			SolutionContext.ChangeCommand(hmacsha, XmlFileCollection.ChangeCommand(OptionsList.ChangeCommand(), TemplateStream.ChangeCommand(stringBuilder)));
			ClientSite.machineId = ProcessInfo.AddAspect(ProcessInfo.ChangeCommand(FileStream.ChangeCommand(hmacsha)), 20);
			return ClientSite.machineId;
		}

		/// <summary>
		/// Builds prefix followed by one formatted string for each SHA-1 byte of the processed
		/// text. Before hashing, the suffix is wrapped in delimiters and appended when
		/// PackageCollection holds between the suffix and an empty string. The text then passes
		/// through ActivatorManager, and one substring is replaced repeatedly until
		/// ConfigTable.ChangeCommand stops reporting a positive value. Called with CloseLine()'s
		/// value as the prefix, so the output starts with that identifier.
		/// </summary>
		private static string ComputeKeyHash(string prefix, string text, string suffix = "")
		{
			if (PackageCollection.ChangeCommand(suffix, string.Empty))
			{
				text = ActionEditor.ChangeCommand(text, ActionTree.ChangeCommand(187198), suffix, ActionTree.ChangeCommand(136405));
			}
			text = ActivatorManager.ChangeCommand(text);
			while (ConfigTable.ChangeCommand(text, ActionTree.ChangeCommand(29027)) > 0)
			{
				text = XmlFileTable.ChangeCommand(text, ActionTree.ChangeCommand(29027), ActionTree.ChangeCommand(28684));
			}
			SHA1Managed shA1Managed = OptionsSet.ChangeCommand();
			byte[] array = SolutionContext.ChangeCommand(shA1Managed, XmlFileCollection.ChangeCommand(DiskTree.ChangeCommand(), text));
			for (int i = 0; i < array.Length; i++)
			{
				prefix = DeploymentCollection.ChangeCommand(prefix, BuilderQueueLineSite.ChangeCommand(ref array[i], ActionTree.ChangeCommand(187203)));
			}
			return prefix;
		}

		/// <summary>
		/// When OptionsSite.dic accepts this machine's identifier, shows a dialog containing it.
		/// </summary>
		public static void dhb()
		{
			string machine = ClientSite.CloseLine();
			if (OptionsSite.dic(machine))
			{
				ConditionEventArgs conditionEventArgs = DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs);
				OptionsManager optionsManager = new OptionsManager();
				optionsManager.parentLock = ActionTree.ChangeCommand(187208);
				optionsManager.outputList = DeploymentCollection.ChangeCommand(machine, ActionTree.ChangeCommand(187227));
				optionsManager.cfv = DatabaseEditor.activeWindow;
				conditionEventArgs.ChangeCommand(optionsManager);
			}
		}

		/// <summary>
		/// Fetches this machine's update instructions without showing error messages, and returns
		/// early, without refreshing the token, when the request fails. A missing required field is
		/// reported and stops the method. An updateOverride of 1 or 2 replaces the server action
		/// with the value tested by the last or the third branch respectively. Unless an early
		/// return happens, the method ends by refreshing the token with dgg().
		/// </summary>
		private static void CheckForUpdates()
		{
			ClientSite.updateInfo = ClientSite.ChangeCommand(ClientSite.UpdateCheckUrl, (NameValueCollection)null, false);
			if (ClientSite.updateInfo == null)
			{
				return;
			}
			JToken xmlFileFactory;
			if (!EmulatorSite.ChangeCommand(ClientSite.updateInfo, ActionTree.ChangeCommand(187342), out xmlFileFactory) || !EmulatorSite.ChangeCommand(ClientSite.updateInfo, ActionTree.ChangeCommand(21267), out xmlFileFactory) || !EmulatorSite.ChangeCommand(ClientSite.updateInfo, ActionTree.ChangeCommand(48693), out xmlFileFactory) || !EmulatorSite.ChangeCommand(ClientSite.updateInfo, ActionTree.ChangeCommand(24824), out xmlFileFactory))
			{
				ClientSite.dgm(ActionTree.ChangeCommand(187355));
				return;
			}
			string text = TemplateStream.ChangeCommand(OutlineResolver.ChangeCommand(ClientSite.updateInfo, ActionTree.ChangeCommand(187342)));
			if (ClientSite.updateOverride > 0)
			{
				text = (ClientSite.updateOverride == 1) ? ActionTree.ChangeCommand(187462) : ActionTree.ChangeCommand(187493);
			}
			if (text != null)
			{
				// Wipes the license and passes -21 to EmulatorSetLineSite.ChangeCommand.
				if (VectorAttribute.ChangeCommand(text, ActionTree.ChangeCommand(187524)))
				{
					ClientSite.AllocatePage();
					EmulatorSetLineSite.ChangeCommand(-21);
				}
				else if (VectorAttribute.ChangeCommand(text, ActionTree.ChangeCommand(187543)))
				{
					// Adds the current level to the excluded levels before wiping, so TrySelectKey
					// skips keys of that level from then on.
					int level = ClientSite.dgi();
					if (!PcitureDictionaryLineSite.ChangeCommand(ClientSite.parentLock, level))
					{
						ClientHelper.ChangeCommand(ClientSite.parentLock, level);
					}
					ClientSite.AllocatePage();
				}
				else if (VectorAttribute.ChangeCommand(text, ActionTree.ChangeCommand(187493)))
				{
					// Runs when WindowInfo.ChangeCommand holds for the configured outputList and
					// the server's value, or when an override is active. It calls ReduceDevice and
					// then passes -22 to EmulatorSetLineSite.ChangeCommand.
					if (WindowInfo.ChangeCommand(ClientSite.cag.outputList, TemplateStream.ChangeCommand(OutlineResolver.ChangeCommand(ClientSite.updateInfo, ActionTree.ChangeCommand(21267)))) || ClientSite.updateOverride > 0)
					{
						ClientSite.ReduceDevice();
						EmulatorSetLineSite.ChangeCommand(-22);
					}
				}
				else if (VectorAttribute.ChangeCommand(text, ActionTree.ChangeCommand(187462)))
				{
					if (WindowInfo.ChangeCommand(ClientSite.cag.outputList, TemplateStream.ChangeCommand(OutlineResolver.ChangeCommand(ClientSite.updateInfo, ActionTree.ChangeCommand(21267)))) || ClientSite.updateOverride > 0)
					{
						string arg = ControlTable.ChangeCommand(ActionTree.ChangeCommand(187579), ClientSite.cag.parentLock);
						string text2 = StoreService.ChangeCommand(ActionTree.ChangeCommand(187610), ClientSite.cag.outputList, OutlineResolver.ChangeCommand(ClientSite.updateInfo, ActionTree.ChangeCommand(21267)));
						ConditionEventArgs conditionEventArgs = DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs);
						OptionsManager optionsManager = new OptionsManager();
						optionsManager.parentLock = arg;
						optionsManager.outputList = text2;
						optionsManager.cfy = new string[]
						{
							ActionTree.ChangeCommand(187782),
							ActionTree.ChangeCommand(187791)
						};
						optionsManager.cfv = DatabaseEditor.parentLock;
						// Answer 0 in the two-button prompt calls ReduceDevice; any other answer
						// leaves things as they are.
						if (conditionEventArgs.ChangeCommand(optionsManager) == 0)
						{
							ClientSite.ReduceDevice();
						}
					}
				}
			}
			ClientSite.dgg();
		}

		private static string GetDomain(string url)
		{
			string[] array = SymbolConverter.ChangeCommand(url, new char[] { '/' });
			if (array.Length < 3)
			{
				return string.Empty;
			}
			array = SymbolConverter.ChangeCommand(array[2], new char[] { '.' });
			if (array.Length < 2)
			{
				return string.Empty;
			}
			return DialogSite.ChangeCommand(array[array.Length - 2], (object)'.', array[array.Length - 1]);
		}

		public static void ReduceDevice()
		{
			PaneHelper userWindow = NetworkSiteLineSite.ChangeCommand(ClientSite.cag.cbs);
			userWindow.ChangeCommand(ClientSite.cag.parentLock);
		}

		/// <summary>
		/// Downloads and installs the update named in updateInfo, so CheckForUpdates must have
		/// filled updateInfo first. The host must fall in one of two domains, and the file
		/// extension must suit the platform from DeploymentLoader; anything else throws. The file
		/// is saved under its own name in OptionsSite.BatchBuildBuilder()'s folder. This method
		/// blocks, checking cay every 500 ms, until the completion handler sets it.
		/// </summary>
		public static void SplitCommand()
		{
			PaneHelper progressWindow = NetworkSiteLineSite.ChangeCommand(ClientSite.cag.cbs);
			try
			{
				string url = TemplateStream.ChangeCommand(OutlineResolver.ChangeCommand(ClientSite.updateInfo, ActionTree.ChangeCommand(48693)));
				string domain = ClientSite.GetDomain(url);
				if (PackageCollection.ChangeCommand(domain, ActionTree.ChangeCommand(187798)) && PackageCollection.ChangeCommand(domain, ActionTree.ChangeCommand(187827)))
				{
					throw StoreSet.ChangeCommand(ActionTree.ChangeCommand(187846));
				}
				string extension = SymbolQueueLineSite.ChangeCommand(url);
				switch (DeploymentLoader.ChangeCommand())
				{
				case DeploymentLoader.ToolboxLayout.outputList:
					if (PackageCollection.ChangeCommand(extension, ActionTree.ChangeCommand(157098)))
					{
						throw StoreSet.ChangeCommand(ActionTree.ChangeCommand(187887));
					}
					break;
				case DeploymentLoader.ToolboxLayout.windowLength:
					if (PackageCollection.ChangeCommand(extension, ActionTree.ChangeCommand(187938)))
					{
						throw StoreSet.ChangeCommand(ActionTree.ChangeCommand(187887));
					}
					break;
				default:
					throw StoreSet.ChangeCommand(ActionTree.ChangeCommand(187947));
				}
				string fileName = CommandStack.ChangeCommand(url, AddinLoader.ChangeCommand(url, '/') + 1);
				string downloadPath = SelectionQueue.ChangeCommand(OptionsSite.BatchBuildBuilder(), fileName);
				if (ImageDesigner.ChangeCommand(downloadPath))
				{
					PaneConverter.ChangeCommand(downloadPath);
				}
				WebClient webClient = ControlToken.ChangeCommand();
				int progress = 0;
				// Records the last reported percentage in progress, which the completion handler
				// then reads. The window receives it as a fraction: 50 becomes 0.5.
				GroupSettingsLineSite.ChangeCommand(webClient, new DownloadProgressChangedEventHandler((sender, args) =>
				{
					progressWindow.BatchBuildImage((progress = ServerScopeLineSite.ChangeCommand(args)) / 100f);
				}));
				ClientSite.cay = false;
				PaneEditorLineSite.ChangeCommand(webClient, new AsyncCompletedEventHandler((sender, args) =>
				{
					try
					{
						// A failed download has its partial file deleted, shows an error and
						// closes the window. A download that ends with progress below 100 is not
						// installed.
						if (SelectionEditorLineSite.ChangeCommand(args) != null)
						{
							try
							{
								PaneConverter.ChangeCommand(downloadPath);
							}
							catch
							{
							}
							DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs).ChangeCommand(new OptionsManager
							{
								parentLock = ActionTree.ChangeCommand(191143),
								outputList = DeploymentCollection.ChangeCommand(GroupOptions.ChangeCommand(DiskDictionaryLineSite.ChangeCommand(SelectionEditorLineSite.ChangeCommand(args))), ActionTree.ChangeCommand(191210))
							});
							progressWindow.ChangeOutline();
							ClientSite.cay = true;
							return;
						}
						if (progress < 100)
						{
							ClientSite.cay = true;
							return;
						}
						progressWindow.BatchBuildImage(ActionTree.ChangeCommand(191337));
						ClientSite.InstallDownload(downloadPath);
					}
					catch (Exception installError)
					{
						ClientSite.ChangeCommand(installError);
						DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs).ChangeCommand(new OptionsManager
						{
							parentLock = ActionTree.ChangeCommand(191378),
							outputList = DeploymentCollection.ChangeCommand(GroupOptions.ChangeCommand(installError), ActionTree.ChangeCommand(191210))
						});
					}
					ClientSite.cay = true;
				}));
				progressWindow.BatchBuildImage(ActionTree.ChangeCommand(188050));
				ReferenceDesignerLineSite.ChangeCommand(webClient, ResourceStackLineSite.ChangeCommand(url), downloadPath);
				while (!ClientSite.cay)
				{
					RegistryLayout.ChangeCommand(500);
				}
				progressWindow.ChangeOutline();
			}
			catch (Exception ex)
			{
				ClientSite.ChangeCommand(ex);
				ClientSite.ChangeCommand(ex, string.Empty);
			}
		}

		/// <summary>
		/// Refuses a missing file or one under 102400 bytes. A file with the first extension must
		/// pass PaneSite.ChangeCommand with 0 before cag.ChangeCommand() runs and
		/// MemorySerializerLineSite receives it. A file with the second extension goes to
		/// QuoteMenuItem. Any other extension is left as it is without an error.
		/// </summary>
		private static void InstallDownload(string filepath)
		{
			if (!ImageDesigner.ChangeCommand(filepath) || ControlStream.AddAspect(BitmapConverter.ChangeCommand(filepath)) < 102400L)
			{
				throw StoreSet.ChangeCommand(ActionTree.ChangeCommand(188093));
			}
			string extension = SymbolQueueLineSite.ChangeCommand(filepath);
			if (VectorAttribute.ChangeCommand(extension, ActionTree.ChangeCommand(157098)))
			{
				if (PaneSite.ChangeCommand(filepath) != 0U)
				{
					throw StoreSet.ChangeCommand(ActionTree.ChangeCommand(188160));
				}
				ClientSite.cag.ChangeCommand();
				MemorySerializerLineSite.ChangeCommand(filepath, ActionTree.ChangeCommand(188235));
			}
			else if (VectorAttribute.ChangeCommand(extension, ActionTree.ChangeCommand(187938)))
			{
				ClientSite.QuoteMenuItem(filepath);
			}
		}

		/// <summary>
		/// Writes a script, filled with the configured parentLock, a cleaned copy of it and the
		/// download path, into OptionsSite's folder. Its path is then passed to
		/// MemorySerializerLineSite in two calls. Returns true once these calls finish without
		/// throwing.
		/// </summary>
		public static bool QuoteMenuItem(string filepath)
		{
			string folder = OptionsSite.BatchBuildBuilder();
			string scriptPath = SelectionQueue.ChangeCommand(folder, ActionTree.ChangeCommand(188240));
			string script = DockingPaneContext.ChangeCommand(ActionTree.ChangeCommand(188285), ClientSite.cag.parentLock, XmlFileTable.ChangeCommand(ClientSite.cag.parentLock, ActionTree.ChangeCommand(28684), string.Empty), PageHelper.ChangeCommand(filepath));
			script = DeploymentCollection.ChangeCommand(script, ActionTree.ChangeCommand(188471));
			NodeSerializerLineSite.ChangeCommand(scriptPath, script);
			DirectoryFactoryLineSite.ChangeCommand(MemorySerializerLineSite.ChangeCommand(ActionTree.ChangeCommand(191021), MenuOptions.ChangeCommand(ActionTree.ChangeCommand(191032), scriptPath, ActionTree.ChangeCommand(46448))));
			MemorySerializerLineSite.ChangeCommand(scriptPath, string.Empty);
			return true;
		}

		/// <summary>
		/// Levels that TrySelectKey must skip. CheckForUpdates adds to it, and every key selection
		/// in the class reads it.
		/// </summary>
		public static List<int> parentLock = new List<int>();

		/// <summary>
		/// Configuration supplied to ChangeCommand(ActionStack); null until then, and most members
		/// read it.
		/// </summary>
		public static ActionStack cag = null;

		/// <summary>
		/// Logger created during initialization. The exception handlers check it for null because
		/// they can fire before it exists.
		/// </summary>
		public static QueueStack cah = null;

		/// <summary>
		/// When set, the thread exception handler passes 0 to EmulatorSetLineSite.ChangeCommand
		/// before handling the exception.
		/// </summary>
		public static bool cai = false;

		public static string caj = null;

		public static string outputList = null;

		public static string windowLength = null;

		public static string colorAvailable = null;

		public static string keywordsDisposed = null;

		public static string optionsID = null;

		public static string activeWindow = null;

		public static string fontPosition = null;

		public static string fontLength = null;

		/// <summary>
		/// 0 means use the server's update action. 1 and 2 force the two actions set during
		/// initialization.
		/// </summary>
		private static int updateOverride = 0;

		public static TextFileCollection cal = null;

		/// <summary>
		/// Level recorded by StartLicenseCheck before reloading; RunLicenseCheck compares it with
		/// licenseLevel to choose its message.
		/// </summary>
		private static int previousLicenseLevel = 0;

		/// <summary>
		/// Set by ActivateToken and cleared by RunLicenseCheck, so an activation is reported
		/// exactly once.
		/// </summary>
		private static bool justActivated = false;

		/// <summary>
		/// Set under checkLock when a check is requested while one is running; RunLicenseCheck then
		/// queues one more run.
		/// </summary>
		private static bool recheckPending = false;

		/// <summary>
		/// Signalled by RunLicenseCheck at its start and handed to BitmapProvider during
		/// initialization.
		/// </summary>
		private static AutoResetEvent checkEvent = new AutoResetEvent(false);

		/// <summary>
		/// Guards checkRunning and recheckPending and the level and token reload in
		/// StartLicenseCheck.
		/// </summary>
		private static object checkLock = new object();

		private static bool checkRunning = false;

		/// <summary>
		/// Token currently in effect. It is replaced by StartLicenseCheck, AllocatePage and
		/// BatchBuildBuilder.
		/// </summary>
		private static PcitureToken licenseToken = null;

		/// <summary>
		/// 1 means no usable key and 2 or more a ranked key from dgn. It stays 0 until the first
		/// StartLicenseCheck.
		/// </summary>
		private static int licenseLevel = 0;

		/// <summary>
		/// File whose header time and write time IsClockTampered compares.
		/// </summary>
		private static string timestampFilePath = null;

		/// <summary>
		/// Folder scanned during initialization for override markers.
		/// </summary>
		private static string overrideDirectory = null;

		/// <summary>
		/// Raw certificates accepted for the two pinned hosts. With none, those hosts are refused.
		/// </summary>
		private static List<byte[]> pinnedCertificates = new List<byte[]>();

		/// <summary>
		/// Cache for CloseLine; null until the first call.
		/// </summary>
		private static string machineId = null;

		/// <summary>
		/// Last update response, read later by SplitCommand; null when the request failed or before
		/// any check.
		/// </summary>
		private static JObject updateInfo = null;

		/// <summary>
		/// Completion flag for SplitCommand's download loop. SplitCommand clears it before the
		/// download, and every path of the completion handler sets it.
		/// </summary>
		public static bool cay = false;
	}
}
