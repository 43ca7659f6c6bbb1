/*
 * Declares FullObject, a record of object ids, type, name, event names, a value and a nullable
 * checked flag, plus IAddStruct.
 */
namespace IMSettings
{
    struct FullObject
    {
         public string objectIds;
         public string objectType;
         public string objectName;
         public string eventNames;
        
	     public string value;
         public bool? isChecked;
    }

    interface IAddStruct
    {
        void addObject(string value);
        void getObject(string value);
        object[] getOldSource();
    }

}
