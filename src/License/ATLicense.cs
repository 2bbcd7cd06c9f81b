using System;

namespace CALBEREL.Atlas.License
{
  /// <summary>
  /// An installed licence: the licensed product, whether it is a test licence and when it expires.
  /// </summary>
  public class ATLicense
  {
    public ATLicense(string a_product, bool a_isTest, DateTime a_expiryDate)
    {
      Product = a_product;
      IsTest = a_isTest;
      ExpiryDate = a_expiryDate;
    }

    public string Product { get; private set; }

    public bool IsTest { get; private set; }

    public DateTime ExpiryDate { get; private set; }
  }
}
