/*
 * xUnit tests for FeatureTree and MBox. Each tree is made for "ProductMsi", and every listed
 * feature is registered as Absent before BuildTree arranges them. The tests then change requests
 * with EnableFeature and DisableFeature and read the root nodes from GetTreeNodes. The MBox tests
 * drive a real dialog by clicking one of its buttons once it is shown.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonBootstrapper;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Xunit;

public class FeatureTreeTests
{
    /// <summary>
    /// Every id is added as Absent, so any checked node in a test comes from a later EnableFeature
    /// call.
    /// </summary>
    static FeatureTree Tree( params string[] ids )
    {
        FeatureTree tree = new FeatureTree( "ProductMsi" );
        foreach( string id in ids ) tree.AddFeature( id, FeatureState.Absent );
        return tree;
    }

    [Fact]
    public void BuildsTheTreeFromTheDataFile()
    {
        // Six features are added, but only two roots come out and Docs lands under Main. So
        // BuildTree, not the order of AddFeature, decides nesting and captions.
        FeatureTree tree = Tree( "Main", "Docs", "Samples", "Tools", "Debug", "Symbols" );
        tree.BuildTree();
        tree.EnableFeature( "Docs" );
        tree.DisableFeature( "Samples" );
        TreeNode[] roots = tree.GetTreeNodes();

        Assert.Equal( new[] { "Main program", "Tools" }, new[] { roots[0].Text, roots[1].Text } );
        TreeNode docs = roots[0].Nodes[0];
        Assert.Equal( "Docs", docs.Text );                      // no Title: the id is shown
        Assert.True( docs.Checked );                            // a Local request
        Assert.False( docs.Nodes[0].Checked );                  // an Absent request
        Assert.Equal( "Samples", docs.Nodes[0].Text );
        Assert.True( roots[0].IsExpanded );                     // Display 1
        Assert.True( docs.IsExpanded );                         // Display 3
        Assert.False( roots[1].IsExpanded );                    // Display 2
        Assert.Empty( roots[1].Nodes );                         // Debug has Display 0: hidden with Symbols
    }

    [Fact]
    public void AFeatureOfTheDataFileThatWasNeverAddedThrows()
    {
        // BuildTree needs every feature it places to have been added first; with only Main and
        // Docs registered it throws KeyNotFoundException.
        Assert.Throws<KeyNotFoundException>( () => Tree( "Main", "Docs" ).BuildTree() );
    }

    [Theory]
    [InlineData( true, DialogResult.Yes )]
    [InlineData( false, DialogResult.No )]
    public void MBoxReturnsTheAnswerOfItsButton( bool confirm, DialogResult expected )
    {
        using( MBox box = new MBox( null, "Install", "Install now?" ) { ConfirmText = "Install", DenyText = "Cancel" } )
        {
            // The click runs from the Shown event, after the dialog is on screen, so ShowDialog
            // returns the button's result without a user.
            box.Shown += delegate { ( confirm ? box.ConfirmButton : box.DenyButton ).PerformClick(); };
            Assert.Equal( expected, box.ShowDialog() );
            // The button captions come from ConfirmText and DenyText, which are set in the
            // initializer.
            Assert.Equal( confirm ? "Install" : "Cancel", ( confirm ? box.ConfirmButton : box.DenyButton ).Text );
        }
    }
}
