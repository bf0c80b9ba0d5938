namespace ServerSecurityManagement
{
    /// <summary>
    /// The security rights whose keys the hub models carry (SecurityRightKeys); marked for model
    /// generation with the models that list them.
    /// </summary>
    public enum SecurityRight
    {
    }
}
