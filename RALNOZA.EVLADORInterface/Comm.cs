/*
 * Small message objects for the host: the test being run, a request to import tests, a request to
 * create a folder, and a node name paired with its notes or its description.
 */
using System;
using System.Collections.Generic;

namespace RALNOZA.EVLADORInterface
{
    public class CurrentTestInfo
    {
        private string id;
        public string DLLName { get; set; }
        public string TestName { get; set; }
        public string RealName { get; set; }
        public string TestIndex { get; set; }
        public object Parameters { get; set; }

        /// <summary>
        /// Read-only, and set once in the constructor to a new GUID string, so two objects
        /// describing the same test still get different IDs.
        /// </summary>
        public string ID
        {
            get { return id; }
        }

        public CurrentTestInfo()
        {
            id = Guid.NewGuid().ToString();
        }

    }


    public class ImportTestsInfo
    {
        public List<String> TestList;
        public String FilePath;
        public string DestinationName;
        public Position InsertPosition;
        public Boolean InsertInFolder;
        public Boolean RemoveRootFolder;

        /// <summary>
        /// Defaults to inserting first, inside the folder, and keeping the root folder; TestList
        /// stays null until assigned.
        /// </summary>
        public ImportTestsInfo()
        {
            InsertPosition = Position.First;
            InsertInFolder = true;
            FilePath = "";
            DestinationName = "";
            RemoveRootFolder = false;
        }

    }


    public class CreateFolderInfo
    {

        public String DestinationName;
        public string NewFolderName;
        public Position InsertPosition;
        public bool IsTestIndex;

        #region constructors
        /// <summary>
        /// Each constructor sets every field; values that are not passed in default to
        /// Position.First and false.
        /// </summary>
        public CreateFolderInfo()
        {
            InsertPosition = Position.First;
            NewFolderName = "";
            DestinationName = "";
            IsTestIndex = false;
        }
        public CreateFolderInfo (string newFolderName, String destinationName)
        {
            InsertPosition = Position.First;
            NewFolderName = newFolderName;
            DestinationName = destinationName;
            IsTestIndex = false;
        }
        public CreateFolderInfo(string newFolderName, string destinationName, Position insertPosition)
        {
            InsertPosition = insertPosition;
            NewFolderName = newFolderName;
            DestinationName = destinationName;
            IsTestIndex = false;
        }
        public CreateFolderInfo(string newFolderName, string destinationName, Position insertPosition, Boolean isTestIndex)
        {
            InsertPosition = insertPosition;
            NewFolderName = newFolderName;
            DestinationName = destinationName;
            IsTestIndex = isTestIndex;
        }
        #endregion


    }


    /// <summary>
    /// Provides 2 data members : the name of the node and the notes
    /// </summary>
    public class NodeNotesInfo
    {
        /// <summary>
        /// Kept in private fields and set only through the properties, which add no checks.
        /// </summary>
        string nodeName;
        string nodeNotes;

        
        /// <summary>
        /// The node name for which notes are passed.
        /// </summary>
        public string NodeName
        {
            get { return nodeName; }
            set { nodeName = value; }
        }

        /// <summary>
        /// The contents of the node's notes
        /// </summary>
        public string NodeNotes
        {
            get { return nodeNotes; }
            set { nodeNotes = value; }
        }

        /// <summary>
        /// Accepts null for either argument.
        /// </summary>
        public NodeNotesInfo(string name, string notes)
        {
            NodeName = name;
            NodeNotes = notes;
        }
    }

    /// <summary>
    /// Provides 2 data members : the name of the node and the Description
    /// </summary>
    public class NodeDescriptionInfo
    {
        string nodeName;
        string nodeDescription;


        /// <summary>
        /// The node name for which Description are passed.
        /// </summary>
        public string NodeName
        {
            get { return nodeName; }
            set { nodeName = value; }
        }

        /// <summary>
        /// The contents of the node's Description
        /// </summary>
        public string NodeDescription
        {
            get { return nodeDescription; }
            set { nodeDescription = value; }
        }

        public NodeDescriptionInfo(string name, string description)
        {
            NodeName = name;
            NodeDescription = description;
        }
    }
}
