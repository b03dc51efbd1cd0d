/*
 * On the first load of the page, fills the header labels with the total project count and a
 * heading suffix built from the query string. Checks run as CategoryID, then SearchType, then
 * CityCode, and each later match overwrites lblCategoryName, so the last applicable one wins.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using QuasaLia.WADAL.Common;
using QuasaLia.WADAL.Projects;
using QuasaLia.WAModel.Common;

public partial class Discover_ProjectNotFound : System.Web.UI.Page
{
    QuasaLia.WADAL.Common.Category categoryDAL = new QuasaLia.WADAL.Common.Category();
    QuasaLia.WADAL.Common.Location locDAL = new QuasaLia.WADAL.Common.Location();
    QuasaLia.WADAL.Projects.Project projectDAL = new QuasaLia.WADAL.Projects.Project();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels are set only on the initial request, not on postbacks.
        if (!IsPostBack)
        {
            this.Title = "发现英雄之旅 - ixlenex";
            lblProjectCount.Text = projectDAL.GetCount("").ToString();
            if (Request["CategoryID"] != null && Request["CategoryID"].Length>0)
            {
                QuasaLia.WAModel.Common.Category cateModel = categoryDAL.GetModel(int.Parse(Request["CategoryID"]));
                // With a parent, the text links to the parent's FCategory page before the child
                // name, e.g. parent 3 gives CategoryID=3 in the link; without one, only the name
                // is shown.
                if (cateModel.ParentCategoryID != null)
                    lblCategoryName.Text = " / <a href='FCategory.aspx?MainTab=Discover&CategoryID=" + cateModel.ParentCategoryID.Value + "'>" + categoryDAL.GetModel(cateModel.ParentCategoryID.Value).CategoryName + "</a> / " + cateModel.CategoryName;
                else
                    lblCategoryName.Text = " / " + cateModel.CategoryName;
            }
            // These SearchType checks replace any category text, and since the values are
            // distinct, at most one of them applies.
            if (Request["SearchType"] == "Recommended")
            {
                lblCategoryName.Text = "/推荐";
            }
            if (Request["SearchType"] == "Newest")
            {
                lblCategoryName.Text = "/最新";
            }
            if (Request["SearchType"] == "HOT")
            {
                lblCategoryName.Text = "/热门";
            }
            if (Request["SearchType"] == "EndingSoon")
            {
                lblCategoryName.Text = "/即将结束";
            }
            if (Request["SearchType"] == "BackMoreThan100")
            {
                lblCategoryName.Text = "/多数支持项目";
            }
            if (Request["SearchType"] == "WeiWei")
            {
                lblCategoryName.Text = "/微微项目";
            }
            // Checked last, so a non-blank CityCode overrides both category and search type; a
            // whitespace-only value is ignored.
            if (Request["CityCode"] != null && Request["CityCode"].Trim().Length > 0)
            {
                lblCategoryName.Text = "/" + locDAL.GetLocationByCityID(Request["CityCode"]);
            }
        }
    }
}
