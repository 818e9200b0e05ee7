using System;
using System.Collections.Generic;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;

namespace CommonBootstrapper
{
    /// <summary>
    /// A class representing a tree of bootstrapper features for a 
    /// product.
    /// </summary>
    class FeatureTree
    {
        //Id of the product to which the feature tree belongs
        string _productId;
        /// <summary>
        /// Set once by the constructor. BuildTree selects the package data entries whose Package
        /// attribute equals this value.
        /// </summary>
        public string ProductId
        {
            get { return _productId; }
            private set { _productId = value; }
        }

        //Current states of features
        Dictionary<string, Feature> _featureStates;
        public Dictionary<string, Feature> FeatureStates
        {
            get { return _featureStates; }
            private set { _featureStates = value; }
        }

        //Root node of the tree
        Feature _tree;
        public Feature Tree
        {
            get { return _tree; }
            private set { _tree = value; }
        }

        bool _treeBuilt;
        bool TreeBuilt
        {
            get { return _treeBuilt; }
            set { _treeBuilt = value; }
        }

        /// <summary>
        /// Constructs an empty feature tree for the specified
        /// product
        /// </summary>
        /// <param name="productId">Id of the product that the tree should
        /// be built for</param>
        public FeatureTree( string productId )
        {
            ProductId = productId;
            FeatureStates = new Dictionary<string, Feature>();
            TreeBuilt = false;
        }

        /// <summary>
        /// Adds a feature to the tree
        /// </summary>
        /// <param name="id">Feature id</param>
        /// <param name="state">Installed state of the feature</param>
        public void AddFeature( string id, FeatureState state )
        {
            // Dictionary.Add throws ArgumentException on a duplicate id. Every feature named in
            // the data file for this product must be added before BuildTree, because BuildTree
            // indexes FeatureStates directly.
            FeatureStates.Add( id, new Feature( id, state ) );
        }

        /// <summary>
        /// Builds the tree. This function must be called after all features have
        /// been added but before querying the tree structure
        /// </summary>
        public void BuildTree()
        {//Add feature parents

            // Runs only once. Later calls do not reread the file, so features added afterwards
            // keep an empty Parent and Display 0.
            if( TreeBuilt ) return;
            // The data file is read from the directory of the executing assembly.
            string assemblyLocation = Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location );
            //Open our bootstrapper application data file
            XPathDocument document = new XPathDocument( Path.Combine( assemblyLocation, "BootstrapperApplicationData.xml" ) );
            XPathNavigator nav = document.CreateNavigator();
            XmlNamespaceManager namespaceManager = new XmlNamespaceManager( nav.NameTable );
            namespaceManager.AddNamespace( "wix", "http://schemas.microsoft.com/wix/2010/BootstrapperApplicationData" );

            //Query the document for information about our feature tree. We iterate over
            //the results to update the state objects we've built up
            XPathNodeIterator iterator = nav.Select( String.Format( "//wix:WixPackageFeatureInfo[@Package='{0}']", ProductId ), namespaceManager );
            while( iterator.MoveNext() )
            {
                XPathNavigator featureNav = iterator.Current;
                if( featureNav.HasAttributes )
                {//Pull out the feature id
                    // GetAttribute returns an empty string for a missing attribute, so Parent is
                    // never null after this loop.
                    string featureId = featureNav.GetAttribute( "Feature", String.Empty );
                    int display = 0;
                    // A missing or non-integer Display leaves display at 0, which hides the
                    // feature from the tree.
                    int.TryParse( featureNav.GetAttribute( "Display", String.Empty ), out display );
                    // Throws KeyNotFoundException if this feature id was not added through
                    // AddFeature.
                    FeatureStates[featureId].Parent = featureNav.GetAttribute( "Parent", String.Empty );
                    FeatureStates[featureId].Display = display;
                    FeatureStates[featureId].Title = featureNav.GetAttribute( "Title", String.Empty );
                }
            }
            TreeBuilt = true;
        }

        /// <summary>
        /// Generates an array of TreeView nodes for the features in the tree
        /// </summary>
        /// <returns>An array of TreeNode objects suitable for passing into a TreeView control.</returns>
        public TreeNode[] GetTreeNodes()
        {


            // Roots are visible features with no parent. Nodes are listed in dictionary
            // enumeration order.
            List<TreeNode> nodes = new List<TreeNode>();
            foreach( Feature feature in FeatureStates.Values )
                if( string.IsNullOrEmpty( feature.Parent ) && feature.Display != 0 )
                {
                    TreeNode node = new TreeNode( feature.Title );

                    //We use the node tag to store the feature id for use later
                    node.Tag = feature.Id;
                    // Only a Local request state is shown as checked. Unknown, which is the
                    // starting state, and Absent both show unchecked.
                    if( feature.RequestState == FeatureState.Local )
                        node.Checked = true;
                    nodes.Add( node );
                }
            foreach( TreeNode node in nodes ) {
                ExtendNodes( node );
                // An odd Display expands the node and any other non-zero value collapses it. For
                // example, 1 or 3 expands and 2 collapses.
                if( FeatureStates[node.Tag as string].Display % 2 == 1 ) node.Expand();
                else node.Collapse();
            }
            return nodes.ToArray();
        }

        /// <summary>
        /// Recursively extend the tree of treeview nodes
        /// </summary>
        /// <param name="currNode">Current node that children are being found for</param>
        void ExtendNodes( TreeNode currNode )
        {
            List<TreeNode> nodeList = new List<TreeNode>();

            //Find any sub features of the current node
            foreach( Feature feature in FeatureStates.Values )
            {
                // Parent ids match case-insensitively. A feature with Display 0 is skipped
                // together with its whole subtree, because its children are never searched.
                if( feature.Parent.Equals( currNode.Tag as string, StringComparison.InvariantCultureIgnoreCase ) && feature.Display != 0 )
                {
                    TreeNode node = new TreeNode( feature.Title );
                    node.Tag = feature.Id;
                    if( feature.RequestState == FeatureState.Local )
                        node.Checked = true;
                    nodeList.Add( node );
                }
            }
            // Each child's subtree and expansion state are set before the child is attached to
            // currNode. Every call scans all features, so total work grows with visible nodes
            // times features.
            foreach( TreeNode newCurrNode in nodeList ) {
                ExtendNodes( newCurrNode );
                if( FeatureStates[newCurrNode.Tag as string].Display % 2 == 1 ) newCurrNode.Expand();
                else newCurrNode.Collapse();
            }
            currNode.Nodes.AddRange( nodeList.ToArray() );
        }

        /// <summary>
        /// Sets the state of a feature to inRequestState.Local
        /// </summary>
        public void EnableFeature( string id )
        {
            FeatureStates[id].Enable();
        }

        /// <summary>
        /// Sets the state of a feature to inRequestState.Absent
        /// </summary>
        public void DisableFeature( string id )
        {
            FeatureStates[id].Disable();
        }
    }
}
