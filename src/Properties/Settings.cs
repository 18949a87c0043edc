using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace WeeklyPlan.Properties;

[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.10.0.0")]
internal sealed class Settings : ApplicationSettingsBase
{
    private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

    public static Settings Default => defaultInstance;

    [DefaultSettingValue("إدارة التعليم بـ............")]
    [DebuggerNonUserCode]
    [UserScopedSetting]
    public string EduAdmin
    {
        get
        {
            return (string)this["EduAdmin"];
        }
        set
        {
            this["EduAdmin"] = value;
        }
    }

    [DefaultSettingValue("مدرسة ........................")]
    [DebuggerNonUserCode]
    [UserScopedSetting]
    public string SchoolName
    {
        get
        {
            return (string)this["SchoolName"];
        }
        set
        {
            this["SchoolName"] = value;
        }
    }

    [DefaultSettingValue("")]
    [DebuggerNonUserCode]
    [UserScopedSetting]
    public string YearCurrent
    {
        get
        {
            return (string)this["YearCurrent"];
        }
        set
        {
            this["YearCurrent"] = value;
        }
    }

    [DefaultSettingValue("")]
    [DebuggerNonUserCode]
    [UserScopedSetting]
    public string LevelYear
    {
        get
        {
            return (string)this["LevelYear"];
        }
        set
        {
            this["LevelYear"] = value;
        }
    }

    [DefaultSettingValue("الموجه الطلابي :")]
    [DebuggerNonUserCode]
    [UserScopedSetting]
    public string Emp1
    {
        get
        {
            return (string)this["Emp1"];
        }
        set
        {
            this["Emp1"] = value;
        }
    }

    [DefaultSettingValue("اكتب الاسم هنا")]
    [DebuggerNonUserCode]
    [UserScopedSetting]
    public string Emp1Name
    {
        get
        {
            return (string)this["Emp1Name"];
        }
        set
        {
            this["Emp1Name"] = value;
        }
    }

    [DefaultSettingValue("مدير المدرسة :")]
    [DebuggerNonUserCode]
    [UserScopedSetting]
    public string Emp2
    {
        get
        {
            return (string)this["Emp2"];
        }
        set
        {
            this["Emp2"] = value;
        }
    }

    [DefaultSettingValue("اكتب الاسم هنا")]
    [DebuggerNonUserCode]
    [UserScopedSetting]
    public string Emp2Name
    {
        get
        {
            return (string)this["Emp2Name"];
        }
        set
        {
            this["Emp2Name"] = value;
        }
    }

    [DefaultSettingValue("")]
    [DebuggerNonUserCode]
    [UserScopedSetting]
    public string ActiveCode
    {
        get
        {
            return (string)this["ActiveCode"];
        }
        set
        {
            this["ActiveCode"] = value;
        }
    }

    [DefaultSettingValue("")]
    [DebuggerNonUserCode]
    [UserScopedSetting]
    public string formlink
    {
        get
        {
            return (string)this["formlink"];
        }
        set
        {
            this["formlink"] = value;
        }
    }
}
