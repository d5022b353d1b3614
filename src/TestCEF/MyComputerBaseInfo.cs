/*
 * Defines a record of four strings (title, description, funcName, func) that the constructor sets
 * and plain properties expose. A public static list, created empty, can gather such records. The
 * three static methods each return null as shown, so callers must check for null before using the
 * list or Hashtable they get back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management;

namespace TestCEF
{
#pragma warning disable CS1591
class MyComputerBaseInfo
    {
    string title;

    string description;

    string funcName;

    string func;

    public String Title
    {
        get
        {
            return title;
        }

        set
        {
            title = value;
        }
    }

    public String Description
    {
        get
        {
            return description;
        }

        set
        {
            description = value;
        }
    }

    public String FuncName
    {
        get
        {
            return funcName;
        }
        set
        {
            funcName = value;
        }
    }

    public String Func
    {
        get
        {
            return func;
        }

        set
        {
            func = value;
        }
    }

    /// <summary>
    /// Stores each argument as given, with no checks, so a null passes straight through to the
    /// matching property.
    /// </summary>
    public MyComputerBaseInfo(string title, string description, string funcName, string func)
    {
        this.title = title;
        this.description = description;
        this.funcName = funcName;
        this.func = func;
    }
    /// <summary>
    /// Shared by every caller and never reassigned here; List is not synchronized, so adds from
    /// more than one thread need outside locking.
    /// </summary>
    public static List<MyComputerBaseInfo> myComputerBaseInfo = new List<MyComputerBaseInfo>();

    public static List<MyComputerBaseInfo> GetMyComputerBaseInfo()
    {
        return null;
    }

    /// <summary>
    /// Private, so only this class can call it; like the public getter, it returns null.
    /// </summary>
    private static List<MyComputerBaseInfo> initMyComputerBaseInfo()
    {
        return null;
    }

    public static Hashtable GetMyBaseComputerWMI()
    {
        return null;
    }
    }
#pragma warning restore CS1591
}
