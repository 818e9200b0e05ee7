/*
 * Builds a FeatureTree for "ProductMsi", adds six features with their installed states, builds the
 * tree, then enables one feature and disables another, in that order. The nodes go into a checkbox
 * TreeView that fills a form, and each node is printed to the console. When the form first
 * appears, an MBox confirm dialog opens over it and its result is printed.
 */
using System;
using System.Windows.Forms;
using CommonBootstrapper;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

// Does the host's part: adds the product's features with their installed states (the data file
// beside the library gives their parents, Display values and titles), then shows the tree and the
// confirm dialog.
static class Program
{
    /// <summary>
    /// Windows Forms needs the UI thread in a single-threaded apartment.
    /// </summary>
    [STAThread]
    static void Main()
    {
        FeatureTree tree = new FeatureTree( "ProductMsi" );
        tree.AddFeature( "Main", FeatureState.Local );
        tree.AddFeature( "Docs", FeatureState.Absent );
        tree.AddFeature( "Samples", FeatureState.Absent );
        tree.AddFeature( "Tools", FeatureState.Local );
        tree.AddFeature( "Debug", FeatureState.Absent );
        tree.AddFeature( "Symbols", FeatureState.Absent );
        tree.BuildTree();
        tree.EnableFeature( "Docs" );
        tree.DisableFeature( "Tools" );

        Form form = new Form { Text = "Features of ProductMsi", Width = 320, Height = 240 };
        TreeView view = new TreeView { Dock = DockStyle.Fill, CheckBoxes = true };
        form.Controls.Add( view );
        view.Nodes.AddRange( tree.GetTreeNodes() );
        Print( view.Nodes, "" );

        // Shown fires once, after the form first appears, so the dialog opens over a visible
        // owner.
        form.Shown += delegate
        {
            MBox box = new MBox( form, "Install", "Install the checked features?" );
            box.ConfirmText = "Install";
            box.DenyText = "Cancel";
            Console.WriteLine( "MBox returned " + box.ShowDialog( form ) );
        };
        Application.Run( form );
    }

    /// <summary>
    /// Goes depth first, and each level adds two spaces of indent.
    /// </summary>
    static void Print( TreeNodeCollection nodes, string indent )
    {
        foreach( TreeNode node in nodes )
        {
            Console.WriteLine( "{0}{1} [{2}] checked={3} expanded={4}", indent, node.Text, node.Tag, node.Checked, node.IsExpanded );
            Print( node.Nodes, indent + "  " );
        }
    }
}
