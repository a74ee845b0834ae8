using System.Web.UI;

[assembly: WebResource("Fenrofen.ZH.Melverel.Validate.WebFormCheck.Resources.validate4.js", "text/javascript")]
