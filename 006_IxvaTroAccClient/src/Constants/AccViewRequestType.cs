namespace IxvaTro.AccClient.Constants {
    /// <summary>
    /// Identifies a change to view/camera item's tokens on the server 
    /// </summary>
    public enum AccViewRequestType {
        /// <summary>Indicates that the view or camera was changed- updates only tokens in the payload</summary>
        Modify,
        /// <summary>Indicates that the view or camera was deleted- requires all tokens for the view or camera</summary>
        Delete,
        /// <summary>Indicates that the views or cameras were created and assigned tokens- requires all tokens that the current user has rights to</summary>
        Create
    }
}
