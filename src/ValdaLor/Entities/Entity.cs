/*
 * Declares flag enums for delete outcomes, each with OK as 0, and an ID-and-Name entity contract.
 */
using System;
namespace ValdaLor.Entities
{
    [Flags]
    public enum PersonGroupDeleteState{OK = 0,IDError = 1,PersonError = 2}
    [Flags]
    public enum DeleteStates{OK = 0,IDError = 1}
    public interface IEntity
    {
        int ID { get; set; }
        string Name { get; set; }        
    }
}
