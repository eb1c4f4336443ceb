/*
 * Ten string slots with generic names, each a plain get/set over its own private field. Nothing is
 * validated or computed, and every slot reads null until set.
 */
namespace WFAxiyipujibanshouchiji
{
    public class KuaiDiModal
    {
      /// <summary>
      /// The slots carry no fixed meaning here; which value goes into which slot is decided
      /// entirely by the code that fills and reads them.
      /// </summary>
      private string _p1;

      public string MyProperty1
      {
          get { return _p1; }
          set { _p1 = value; }
      }
      private string _p2;

      public string MyProperty2
      {
          get { return _p2; }
          set { _p2 = value; }
      }
      private string _p3;

      public string MyProperty3
      {
          get { return _p3; }
          set { _p3 = value; }
      }
      private string _p4;

      public string MyProperty4
      {
          get { return _p4; }
          set { _p4 = value; }
      }
      private string _p5;

      public string MyProperty5
      {
          get { return _p5; }
          set { _p5 = value; }
      }
      private string _p6;

      public string MyProperty6
      {
          get { return _p6; }
          set { _p6 = value; }
      }
      private string _p7;

      public string MyProperty7
      {
          get { return _p7; }
          set { _p7 = value; }
      }
      private string _p8;

      public string MyProperty8
      {
          get { return _p8; }
          set { _p8 = value; }
      }
      private string _p9;

      public string MyProperty9
      {
          get { return _p9; }
          set { _p9 = value; }
      }
      private string _p10;

      public string MyProperty10
      {
          get { return _p10; }
          set { _p10 = value; }
      }

    }
}
