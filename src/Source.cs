/*
 * Plain data holders with public fields and no behavior, describing responses that carry data and
 * error strings, certificate stores and their certificates; only Response has a constructor.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.AccessControl;
using System.Security.Permissions;

using System.ServiceProcess;


using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using System.Security.Principal;
using System.Xml.Serialization;
using System.Security.Policy;
using System.Web;
using System.Web.Script.Serialization;

public class NegotiateResponse
{
    public String error;
    public String data;
    /// <summary>
    /// Typed as ValueType, so it holds any boxed struct, such as a bool or int, or null.
    /// </summary>
    public ValueType more;
};

public class Response
{
    public String data;
    public String error;

    /// <summary>
    /// Takes the error before the data, the reverse of the field order.
    /// </summary>
    public Response(string err, string dat)
    {
        error = err;
        data = dat;
    }
};

public class CAResponse
{
    public List<Object> data;
    public List<Object> errors;
};

public class Store
{
    public string name;
    public string location;
    /// <summary>
    /// Elements are typed Object, so entries are not restricted to Certificate.
    /// </summary>
    public List<Object> certificates;
};

public class Certificate
{
    public string name;
    public string pem;
    public ValueType valid;
};
