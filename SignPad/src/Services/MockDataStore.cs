/*
 * Keeps Item objects in an in-memory list behind the IDataStore<Item> interface. Every method
 * first calls Initialize, which creates the list once, so the store needs no setup call and starts
 * empty. Items are matched by Id, and each method that changes the list returns a completed true
 * result whatever happened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using SignPad.Models;
using SignPad.Interfaces;

namespace SignPad.Services
{
    public class MockDataStore : IDataStore<Item>
    {
      bool isInitialized;
      List<Item> items;

      public void Initialize()
      {
        if (isInitialized)
          return;

        items = new List<Item>();
        isInitialized = true;
      }

      public MockDataStore()
      {
      }

      public async Task<bool> AddItemAsync(Item item)
      {
        Initialize();

        items.Add(item);

        return await Task.FromResult(true);
      }

      public async Task<bool> UpdateItemAsync(Item item)
      {
        Initialize();

        // If no item has this Id, Remove(null) removes nothing and the new item is simply added,
        // so updating an unknown Id inserts it.
        var _item = items.Where((Item arg) => arg.Id == item.Id).FirstOrDefault();
        items.Remove(_item);
        items.Add(item);

        return await Task.FromResult(true);
      }

      public async Task<bool> DeleteItemAsync(Item item)
      {
        Initialize();

        var _item = items.Where((Item arg) => arg.Id == item.Id).FirstOrDefault();
        items.Remove(_item);
        
        return await Task.FromResult(true);
      }

      public async Task<Item> GetItemAsync (string id)
      {
        Initialize();
        
        return await Task.FromResult(items.FirstOrDefault(s => s.Id == id));
      }
    
      public async Task<IEnumerable<Item>> GetItemsAsync (bool forceRefresh = false)
    {
      Initialize();

      return await Task.FromResult(items);
    }
  }
}
