/*
 * A window that lists a client's stored server responses by request time and shows the selected
 * one as a tree of JSON keys and values. The constructor first fills the list from the history the
 * client already holds. It then subscribes to the client's history event, so later responses are
 * appended, and it unsubscribes when the form is disposed. Selecting an item serializes the
 * Response kept in the item's Tag back to JSON, parses it, and rebuilds the tree through
 * Json2Tree.
 */
#region Using Directives

using System;
using System.Linq;
using System.Windows.Forms;

using Api;

using Intellect.Log;
using Intellect.Settings;
using Newtonsoft.Json.Linq;
using ResponseQuickType;
using StatusMessageQuickType;
using LoginResponseMessageQuickType;

#endregion

namespace YITU_CLIENT
{
    public partial class ResponsesViewer : Form
    {
        Client _client;

        public ResponsesViewer(Client client)
        {
            InitializeComponent();
            _client = client;

            // ToArray copies the history, so the loop does not walk the client's list itself.
            ShowHistory(client.ResponsesHistory.ToArray());

            client.OnAddNewMessageInHistory += AddNewMessageInHistory;
            // Unsubscribing on dispose stops the client from calling into a closed window.
            Disposed += (s, a) => client.OnAddNewMessageInHistory -= AddNewMessageInHistory;
        }

        void AddNewMessageInHistory(object sender, DelayedResponse e)
        {
            ShowHistory(e);
        }

        /// <summary>
        /// A call with one DelayedResponse binds to the single overload below, and an array binds
        /// here.
        /// </summary>
        void ShowHistory(params DelayedResponse[] responses)
        {
            foreach (var response in responses)
                ShowHistory(response);
        }

        void ShowHistory(DelayedResponse response)
        {
            // Items are only appended, so this list keeps growing even after the client drops
            // entries past MaxResponsesHistory.
            ResponsesListView.Items.Add(new ListViewItem()
            {
                Text = response.TimeStamp.ToString(),
                Tag = response.Response
            });
        }

        private void ResponsesListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing a selection also raises this event with no selected items, and that case is
            // skipped.
            if (ResponsesListView.SelectedItems.Count > 0)
                ShowTree(ResponsesListView.SelectedItems[0].Tag as Response);
        }

        void ShowTree(Response response)
        {
            // The Tag is read with "as", so anything other than a Response gives null and the tree
            // stays unchanged.
            if (response != null)
                BuildAndShowTree(response);
        }

        private void BuildAndShowTree(Response response)
        {
            // Response.ToString returns its JSON form, so the tree shows the fields as serialized.
            JObject jObj = JObject.Parse(response.ToString()); // Parse to JObject
            // Get response JSON
            // Get response C# object and serialize it

            JsonTreeView.BeginUpdate();
            JsonTreeView.Nodes.Clear();
            TreeNode root = Json2Tree(jObj);
            // This replaces the text Json2Tree leaves on the root, which is the last property key.
            root.Text = Localization.ResponsesViewerRootResponseText;
            JsonTreeView.Nodes.Add(root);

            JsonTreeView.EndUpdate();
        }

        /// <summary>
        /// Makes one child per property. An object is expanded recursively, an array gets indexed
        /// children, and a scalar gets one leaf with its text. For example, {"rtn":0,"result":[{}]}
        /// gives "rtn" with leaf "0" and "result" with child "result[0]".
        /// </summary>
        private TreeNode Json2Tree(JObject obj)
        {
            TreeNode node = new TreeNode();

            foreach (var item in obj)
            {
                // This is overwritten on every pass, and callers replace it.
                node.Text = item.Key;
                TreeNode propertyNode = new TreeNode();

                propertyNode.Text = item.Key;

                // The Type text is compared with the JTokenType names.
                if (item.Value.Type.ToString() == "Object")
                {
                    // child token is an object
                    propertyNode = Json2Tree((JObject)item.Value);
                    propertyNode.Text = item.Key;
                    node.Nodes.Add(propertyNode);
                }
                else if (item.Value.Type.ToString() == "Array")
                {
                    // Only object and nested-array items advance index. For example, [5,{..}] gives
                    // a leaf "5" followed by key[0].
                    int index = -1;
                    // child token is an array
                    foreach (JToken token in item.Value)
                    {
                        if (token.Type.ToString() == "Object")
                        {
                            index++;
                            TreeNode itemNode = Json2Tree((JObject)token);
                            itemNode.Text = item.Key + "[" + index + "]";
                            propertyNode.Nodes.Add(itemNode);
                        }
                        else if (token.Type.ToString() == "Array")
                        {
                            index++;
                            TreeNode innerArrayNode = new TreeNode();
                            // Items of an inner array are shown as flat text leaves and are not
                            // expanded further. An empty inner array leaves innerArrayNode without text.
                            foreach (JToken innerToken in token)
                            {
                                
                                innerArrayNode.Text = item.Key + "[" + index + "]";
                                innerArrayNode.Nodes.Add(innerToken.ToString());
                            }
                            propertyNode.Nodes.Add(innerArrayNode);
                        }
                        else
                        {
                            propertyNode.Nodes.Add(token.ToString());
                        }
                    }
                    node.Nodes.Add(propertyNode);
                }
                else
                {
                    // A JSON null also prints as an empty string, so both null and "" show "N/A".
                    if (item.Value.ToString() == "")
                    {
                        propertyNode.Nodes.Add("N/A");
                    }
                    else
                    {
                        propertyNode.Nodes.Add(item.Value.ToString());
                    }
                    node.Nodes.Add(propertyNode);
                }
            }
            return node;
        }

        private void ResponsesViewer_Load(object sender, EventArgs e)
        {
            // The localized title replaces the designer text when the form loads.
            Text = Localization.ResponsesViewerWindowTitle;
        }
    }
}
