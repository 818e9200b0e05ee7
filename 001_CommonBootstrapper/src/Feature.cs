using System;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace CommonBootstrapper
{
    /// <summary>
    /// Represents a feature to the Bootstrapper
    /// </summary>
    class Feature
    {
        /// <summary>
        /// Backing field for Title.
        /// </summary>
        string name;

        //Feature id
        string _id;
        public string Id
        {
            get { return _id; }
            private set { _id = value; }
        }
        
        //State of the feature when boostrapper is started
        FeatureState _installedState;
        public FeatureState InstalledState
        {
            get { return _installedState; }
            private set { _installedState = value; }
        }

        //Request state of the feature
        FeatureState _requestState;
        /// <summary>
        /// Stays Unknown until Enable or Disable sets it to Local or Absent.
        /// </summary>
        public FeatureState RequestState
        {
            get { return _requestState; }
            private set { _requestState = value; }
        }

        //Parent feature of this one
        string _parent;
        public string Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        //Display property of the feature
        int _display;
        public int Display
        {
            get { return _display; }
            set { _display = value; }
        }

        public string Title
        {
            get 
            { 
                // With no title from the data file, the feature id is shown instead. For example,
                // a feature "Docs" with no Title displays as "Docs".
                if( String.IsNullOrEmpty( name ) ) return Id;
                return name;
            }
            set 
            { 
                name = value; 
            }
        }


        /// <summary>
        /// Constructs a feature
        /// </summary>
        /// <param name="id">Feature id</param>
        /// <param name="state">Feature's current install state</param>
        public Feature( string id, FeatureState state )
        {
            Id = id;
            InstalledState = state;
            RequestState = FeatureState.Unknown;
            // Empty rather than null, because ExtendNodes calls Parent.Equals on every feature.
            Parent = string.Empty;
            // Display 0 keeps the feature hidden until BuildTree reads a value from the data file.
            Display = 0;
        }

        /// <summary>
        /// Set the feature to be in the inRequestState.Local state
        /// </summary>
        public void Enable()
        {
            RequestState = FeatureState.Local;
        }

        /// <summary>
        /// Set the feature to be in the inRequestState.Absent state
        /// </summary>
        public void Disable()
        {
            RequestState = FeatureState.Absent;
        }
    }
}
