namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// Third-party app linked to a member. Here faceFlag and merchantId are strings, whereas
    /// VipAccountDTO declares them as int and long.
    /// </summary>
    public class App3PartInfo
    {
        ///<summary>第三方应用账户号  </summary>   	
        public string appAccount { get; set; }

        ///<summary>第三方应用代码(二维码上标识的xxx.com网址)  </summary>   	    	
        public string appCode { get; set; }

        ///<summary>第三方应用名称  </summary>   	    	
        public string appName { get; set; }

        ///<summary>人脸标识(0=未知，1=有)  </summary>   	    	
        public string faceFlag { get; set; }

        ///<summary>商家商户ID  </summary>   	    	
        public string merchantId { get; set; }

        ///<summary>用户昵称  </summary>   	    	
        public string nickName { get; set; }

        ///<summary>头像  </summary>   	    	
        public string portrait { get; set; }
    }
}
