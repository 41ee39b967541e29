/*
 * Each recording call stamps the current time and appends an update or challenge record to an
 * ordered list, but only when a device value was given; goals are collected separately with no
 * such check. The send method posts each queued record in its own request with the device, os,
 * email and id values and batch markers, turning each stamp into elapsed seconds. It then posts
 * all collected goals in one call and turns a non-OK status into a reported error. A failure in
 * either phase is reported and does not stop the other.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Collections.Specialized;
using System.Web;
using System.IO;
using a;
using ipbe;
using IPhoneBackupUtil.a;
using Namespace;

namespace iPhoneBackupExtractor
{
    /// <summary>
    /// Queues update and challenge records and sends them, together with the collected goals, to the server.
    /// </summary>
    public sealed class QueueStack
    {
        /// <summary>
        /// Identity values sent with every record; a null or empty device value disables both
        /// recording and sending.
        /// </summary>
        private string CloseList, MarkList, WidgetsList, PrimaryTest;
        /// <summary>
        /// Records in queue order, each tagged with its kind so the sender knows which type to cast
        /// the value to.
        /// </summary>
        private List<KeyValuePair<DeploymentInvoker, Object>> AddAspect;
        private List<TemplateSettings> pendingGoals = new List<TemplateSettings>();

        public QueueStack(string device, string os, string email, string id)
        {
            this.CloseList = device;
            this.MarkList = os;
            this.WidgetsList = email;
            this.PrimaryTest = id;

            AddAspect = new List<KeyValuePair<DeploymentInvoker, Object>>();
        }

        public void ChangeCommand(string challengedate)
        {
            // With no device value the record is dropped, not kept for later.
            if (CloseList == null || VectorAttribute.ChangeCommand(CloseList, string.Empty))
            {
                return;
            }
            BitmapSite recordUpdate = new BitmapSite();
            recordUpdate.parentLock = PartitionSite.ChangeCommand();
            recordUpdate.Hash = challengedate;
            PackageOptionsLineSite.ChangeCommand(AddAspect, new KeyValuePair<DeploymentInvoker, Object>(DeploymentInvoker.parentLock, recordUpdate));
        }

        /// <summary>
        /// newplandate defaults to empty and change to -1; the sender omits each of those fields
        /// when it holds its default.
        /// </summary>
        public void ChangeCommand(string challengedate, string newtrialdate, string newplandate = "", int change = -1)
        {
            if (CloseList == null || VectorAttribute.ChangeCommand(CloseList, string.Empty))
            {
                return;
            }
            DialogLayout recordChallenge = new DialogLayout();
            recordChallenge.parentLock = PartitionSite.ChangeCommand();
            recordChallenge.Hash = challengedate;
            recordChallenge.outputList = newtrialdate;
            recordChallenge.windowLength = newplandate;
            recordChallenge.Change = change;
            PackageOptionsLineSite.ChangeCommand(AddAspect, new KeyValuePair<DeploymentInvoker, Object>(DeploymentInvoker.outputList, recordChallenge));
        }

        public void ChangeCommand(TemplateSettings goalToPush)
        {
            // Goals are queued even with no device value, but send returns before posting them in
            // that case.
            PartitionCollectionLineSite.ChangeCommand(pendingGoals, goalToPush);
        }

        public void ChangeCommand()
        {
            if (CloseList == null || VectorAttribute.ChangeCommand(CloseList, string.Empty))
            {
                return;
            }
            try
            {
                // Each record gets a new client and a fresh data collection. Nothing here removes
                // records after posting, so each call resends the whole list.
                for (int i = 0; i < AddAspect.Count; i++)
                {
                    WebClient sendRequestWebClient;
                    sendRequestWebClient = ControlToken.ChangeCommand();

                    sendRequestWebClient.QueryString.Add(ActionTree.ChangeCommand(183495), ActionTree.ChangeCommand(191433));

                    NameValueCollection data = TextFileHelperLineSite.ChangeCommand();
                    data.Add(ActionTree.ChangeCommand(191508), ActionTree.ChangeCommand(25173));
                    data.Add(ActionTree.ChangeCommand(103413), ActionTree.ChangeCommand(25173));

                    data.Add(ActionTree.ChangeCommand(191515), this.CloseList);
                    data.Add(ActionTree.ChangeCommand(191522), this.MarkList);
                    data.Add(ActionTree.ChangeCommand(191529), this.WidgetsList);
                    data.Add(ActionTree.ChangeCommand(191534), this.PrimaryTest);

                    // Markers flag the batch edges only when there is more than one record. With
                    // three records, index 0 gets the first marker, index 2 the second and index 1
                    // neither; a single record gets none.
                    if (AddAspect.Count > 1)
                    {
                        if (i == 0)
                        {
                            data.Add(ActionTree.ChangeCommand(191539), ActionTree.ChangeCommand(191544));
                        }
                        else if (i == AddAspect.Count - 1)
                        {
                            data.Add(ActionTree.ChangeCommand(191539), ActionTree.ChangeCommand(191555));
                        }
                    }
                    KeyValuePair<DeploymentInvoker, object> d = SymbolFactoryLineSite.ChangeCommand(AddAspect, i);
                    if (d.Key == DeploymentInvoker.parentLock)
                    {
                        BitmapSite recordUpdate = (BitmapSite)d.Value;
                        data.Add(ActionTree.ChangeCommand(103465), ActionTree.ChangeCommand(1009));
                        // The time field is sent as seconds elapsed since the record was queued,
                        // not as a date.
                        data.Add(ActionTree.ChangeCommand(191562), ChangeCommand(recordUpdate.parentLock));
                        data.Add(ActionTree.ChangeCommand(191567), recordUpdate.Hash);
                    }
                    else if (d.Key == DeploymentInvoker.outputList)
                    {
                        DialogLayout recordChallenge = (DialogLayout)d.Value;
                        data.Add(ActionTree.ChangeCommand(103465), ActionTree.ChangeCommand(46513));
                        data.Add(ActionTree.ChangeCommand(191562), ChangeCommand(recordChallenge.parentLock));
                        data.Add(ActionTree.ChangeCommand(191572), recordChallenge.Hash);
                        data.Add(ActionTree.ChangeCommand(191577), recordChallenge.outputList);
                        // Optional fields are added only when set: a non-empty plan value, and a
                        // change of zero or more, so the default -1 is left out.
                        if (PackageCollection.ChangeCommand(recordChallenge.windowLength, string.Empty))
                        {
                            data.Add(ActionTree.ChangeCommand(191582), recordChallenge.windowLength);
                        }
                        if (recordChallenge.Change >= 0)
                        {
                            data.Add(ActionTree.ChangeCommand(191587), recordChallenge.Change.ToString());
                        }
                    }
                    byte[] res = ToolbarSiteLineSite.ChangeCommand(sendRequestWebClient, ActionTree.ChangeCommand(191592), ActionTree.ChangeCommand(183529), data);
                }
            }
            catch (Exception e)
            {
                ClientSite.ChangeCommand(e);
            }
            // Separate try, so an exception that ends the record loop early still lets the goals
            // be posted.
            try
            {
                HttpStatusCode? code;
                Stream response;
                bool queued = ClientSite.ChangeCommand(ClientSite.get_Enable(), pendingGoals, out code, out response);

                // A missing status, or anything other than 200, becomes an exception carrying the
                // numeric code (for example 500) or a fallback text when there is no code,
                // followed by the response body. It is caught at once and reported.
                if (!code.HasValue || code.Value != HttpStatusCode.OK)
                {
                    string r = ClientSite.ChangeCommand(response);
                    string message = ActionTree.ChangeCommand(191671);
                    string codeText;
                    if (code.HasValue)
                    {
                        codeText = ((int)code.Value).ToString();
                    }
                    else
                    {
                        codeText = ActionTree.ChangeCommand(191764);
                    }
                    throw DriveListLineSite.ChangeCommand(message + codeText + r);
                }
            }
            catch (Exception e)
            {
                ClientSite.ChangeCommand(e);
            }
        }

        /// <summary>
        /// Returns the seconds between now and the given time as text; a record queued 90 seconds
        /// earlier gives 90 plus any fraction.
        /// </summary>
        private string ChangeCommand(DateTime date)
        {
            return (PartitionSite.ChangeCommand() - date).TotalSeconds.ToString();
        }

        /// <summary>
        /// parentLock tags update records and outputList tags challenge records.
        /// </summary>
        private enum DeploymentInvoker { parentLock, outputList }
    }

    sealed class BitmapSite
    {
        public DateTime parentLock;
        public string Hash;
    }
    sealed class DialogLayout
    {
        public DateTime parentLock;
        public string Hash, outputList, windowLength;
        public int Change;
    }

    /// <summary>
    /// JSON shape of one test record: test id, variation, metadata pairs and reached goals. Both
    /// collections start empty rather than null.
    /// </summary>
    public sealed class TemplateSettings
    {
        [Newtonsoft.Json.JsonProperty("testid")]
        public string parentLock;

        [Newtonsoft.Json.JsonProperty("variation")]
        public string outputList;

        [Newtonsoft.Json.JsonProperty("metadata")]
        public Dictionary<string, string> cbn = new Dictionary<string, string>();

        [Newtonsoft.Json.JsonProperty("goals")]
        public List<string> cbo = new List<string>();
    }
}
