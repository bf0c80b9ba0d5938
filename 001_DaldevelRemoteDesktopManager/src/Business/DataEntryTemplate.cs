/*
 * Holds the description of a data entry template: display name, mapping, group, image, target
 * URLs, the HTML name or id of the user, password and submit fields, and a login type. The
 * constructor fills only the core fields. The HTML field ids and the login type are set through
 * properties afterwards.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{   
  public class DataEntryTemplate
  {
    #region Variables

    private DataEntryTemplateGroup _group;

    private string _htmlPasswordNameOrID;

    private string _htmlSubmitNameOrID;

    private string _htmlUserNameOrID;
    
    private Core.Graphics.IImage _image;
    
    private DataEntryLoginType _loginType;

    private string _mapping;

    private string _name;

    private string[] _urls;

    #endregion

    #region Properties
    
    public DataEntryTemplateGroup Group {
      get { return this._group; }
      set { this._group = value; }
    }

    public string HtmlPasswordNameOrID {
      get { return this._htmlPasswordNameOrID; }
      set { this._htmlPasswordNameOrID = value; }
    }

    public string HtmlSubmitNameOrID {
      get { return this._htmlSubmitNameOrID; }
      set { this._htmlSubmitNameOrID = value; }
    }

    public string HtmlUserNameOrID {
      get { return this._htmlUserNameOrID; }
      set { this._htmlUserNameOrID = value; }
    }

    public Core.Graphics.IImage Image {
      get { return this._image; }
      set { this._image = value; }
    }

    public DataEntryLoginType LoginType {
      get { return this._loginType; }
      set { this._loginType = value; }
    }

    public string Mapping {
      get { return this._mapping; }
      set { this._mapping = value; }
    }

    public string Name {
      get { return this._name; }
      set { this._name = value; }
    }

    public string[] Urls {
      get { return this._urls; }
      set { this._urls = value; }
    }

    #endregion

    /// <summary>
    /// Wraps the single url in a one-element array, so a null url gives an array holding one null.
    /// The HTML ids stay null and LoginType keeps its default value until they are set.
    /// </summary>
    public DataEntryTemplate(string name, string mapping, string url, DataEntryTemplateGroup groupType, Core.Graphics.IImage image) {
      this.Group = groupType;
      this.Image = image;
      this.Mapping = mapping;
      this.Name = name;
      this.Urls = new string [] {url};
    }
  }
}
