/*
 * Window front end for the linked-server copy: the Move button runs the copy between the two typed
 * data source names, and the completion event refills the list with one line per server.
 */
namespace Melretro.SqlAdminToolset.LinkedServerMover
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    internal class Form_Main : Form
    {
        /// <summary>
        /// Internal so the tests can fill the boxes, click and read the list.
        /// </summary>
        internal TextBox textBoxSource = new TextBox();
        internal TextBox textBoxDestination = new TextBox();
        internal Button buttonMove = new Button { Text = "Move" };
        internal ListBox listBoxResults = new ListBox();
        private LinkedServerMoveTask task = new LinkedServerMoveTask();

        public Form_Main()
        {
            Width = 400;
            textBoxSource.Width = textBoxDestination.Width = listBoxResults.Width = 360;
            buttonMove.Click += (sender, e) => task.Move(textBoxSource.Text, textBoxDestination.Text);
            // Subscribed once per form; the list is only rewritten when Move finishes and raises
            // the event, replacing any earlier results.
            task.MoveComplete += (sender, e) =>
            {
                listBoxResults.Items.Clear();
                foreach(KeyValuePair<string, Exception> result in e.MoveResults)
                {
                    listBoxResults.Items.Add(result.Key + ": " + (result.Value == null ? "moved" : result.Value.Message));
                }
            };
            Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Controls = { new Label { Text = "Source" }, textBoxSource, new Label { Text = "Destination" }, textBoxDestination, buttonMove, listBoxResults } });
        }
    }
}
