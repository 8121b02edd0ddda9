/*
 * xUnit tests checking how JavaScriptSerializer maps Response, NegotiateResponse, CAResponse and
 * Store to and from JSON, all through one shared serializer field.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Xunit;

public class Tests
{
    JavaScriptSerializer json = new JavaScriptSerializer();

    [Fact]
    public void ResponseTakesErrorFirst()
    {
        // The constructor takes the error first and the data second, while the expected JSON lists
        // data first.
        Assert.Equal("{\"data\":\"d\",\"error\":\"e\"}", json.Serialize(new Response("e", "d")));
    }

    [Fact]
    public void NegotiateResponseMoreIsNullOrBoxed()
    {
        // A payload without a "more" key leaves more null, not false.
        Assert.Null(json.Deserialize<NegotiateResponse>("{\"data\":\"d\"}").more);
        Assert.Equal(true, json.Deserialize<NegotiateResponse>("{\"more\":true}").more);
    }

    [Fact]
    public void CAResponseReadsLists()
    {
        var reply = json.Deserialize<CAResponse>("{\"data\":[1],\"errors\":[\"e\"]}");
        Assert.Equal(new List<object> { 1 }, reply.data);
        Assert.Equal(new List<object> { "e" }, reply.errors);
    }

    [Fact]
    public void StoreListsCertificates()
    {
        var store = new Store { certificates = new List<object> { new Certificate { name = "c", pem = "p", valid = true } } };
        // Contains checks only the certificates array, not the rest of the Store JSON.
        Assert.Contains("[{\"name\":\"c\",\"pem\":\"p\",\"valid\":true}]", json.Serialize(store));
    }
}
