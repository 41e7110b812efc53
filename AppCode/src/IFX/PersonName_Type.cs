using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("PersonName", Namespace="", IsNullable=false)]
public class PersonName_Type {
    
    private string[] lastNameField;
    
    private string firstNameField;
    
    private string[] middleNameField;
    
    private string titlePrefixField;
    
    private string nameSuffixField;
    
    private string nicknameField;
    
    private string legalNameField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("LastName")]
    public string[] LastName
    {
        get
        {
            return this.lastNameField;
        }
        set
        {
            this.lastNameField = value;
        }
    }
    
    /// <remarks/>
    public string FirstName
    {
        get
        {
            return this.firstNameField;
        }
        set
        {
            this.firstNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MiddleName")]
    public string[] MiddleName
    {
        get
        {
            return this.middleNameField;
        }
        set
        {
            this.middleNameField = value;
        }
    }
    
    /// <remarks/>
    public string TitlePrefix
    {
        get
        {
            return this.titlePrefixField;
        }
        set
        {
            this.titlePrefixField = value;
        }
    }
    
    /// <remarks/>
    public string NameSuffix
    {
        get
        {
            return this.nameSuffixField;
        }
        set
        {
            this.nameSuffixField = value;
        }
    }
    
    /// <remarks/>
    public string Nickname
    {
        get
        {
            return this.nicknameField;
        }
        set
        {
            this.nicknameField = value;
        }
    }
    
    /// <remarks/>
    public string LegalName
    {
        get
        {
            return this.legalNameField;
        }
        set
        {
            this.legalNameField = value;
        }
    }
}

}
