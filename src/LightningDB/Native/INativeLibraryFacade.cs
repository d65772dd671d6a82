using System;
using ValueStructure = LightningDB.MDBValue;

namespace LightningDB.Native
{
    /// <summary>
    /// Names and parameters follow the LMDB C API. The int results are LMDB return codes, where 0
    /// means success, and mdb_strerror turns a code into its message.
    /// </summary>
    internal interface INativeLibraryFacade
    {
        int mdb_env_create(out IntPtr env);
        void mdb_env_close(IntPtr env);

        int mdb_env_open(IntPtr env, string path, EnvironmentOpenFlags flags, UnixAccessMode mode);
        int mdb_env_open(IntPtr env, string path, EnvironmentOpenFlags flags, int mode);

        int mdb_env_set_mapsize(IntPtr env, long size);
        int mdb_env_get_maxreaders(IntPtr env, out uint readers);
        int mdb_env_set_maxreaders(IntPtr env, uint readers);
        int mdb_env_set_maxdbs(IntPtr env, uint dbs);

        int mdb_dbi_open(IntPtr txn, string name, DatabaseOpenFlags flags, out uint db);
        void mdb_dbi_close(IntPtr env, uint dbi);
        /// <summary>
        /// With del true the database is deleted and its handle closed. With false it is only
        /// emptied.
        /// </summary>
        int mdb_drop(IntPtr txn, uint dbi, bool del);

        int mdb_txn_begin(IntPtr env, IntPtr parent, TransactionBeginFlags flags, out IntPtr txn);
        int mdb_txn_commit(IntPtr txn);
        void mdb_txn_abort(IntPtr txn);
        void mdb_txn_reset(IntPtr txn);
        int mdb_txn_renew(IntPtr txn);

        IntPtr mdb_version(out IntPtr major, out IntPtr minor, out IntPtr patch);

        IntPtr mdb_strerror(int err);
        int mdb_env_copy(IntPtr env, string path);
        int mdb_env_sync(IntPtr env, bool force);

        int mdb_get(IntPtr txn, uint dbi, ref ValueStructure key, out ValueStructure data);
        int mdb_put(IntPtr txn, uint dbi, ref ValueStructure key, ref ValueStructure data, PutOptions flags);
        int mdb_del(IntPtr txn, uint dbi, ref ValueStructure key, ref ValueStructure data);
        /// <summary>
        /// Passing IntPtr.Zero as data deletes the key together with all of its data items.
        /// </summary>
        int mdb_del(IntPtr txn, uint dbi, ref ValueStructure key, IntPtr data);

        int mdb_cursor_open(IntPtr txn, uint dbi, out IntPtr cursor);
        void mdb_cursor_close(IntPtr cursor);
        int mdb_cursor_renew(IntPtr txn, IntPtr cursor);
        int mdb_cursor_get(IntPtr cursor, ref ValueStructure key, ref ValueStructure data, CursorOperation op);
        int mdb_cursor_put(IntPtr cursor, ref ValueStructure key, ref ValueStructure data, CursorPutOptions flags);
        int mdb_cursor_del(IntPtr cursor, CursorDeleteOption flags);
        int mdb_env_info(IntPtr env,out MDBEnvInfo stat);
        int mdb_env_stat(IntPtr env, out MDBStat stat);
    }
    /// <summary>
    /// Filled through an out parameter, so field order and widths must match the native struct.
    /// IntPtr stands for size_t-sized fields, so their width follows the process bitness.
    /// </summary>
    internal struct MDBEnvInfo
    {        
      public IntPtr me_mapaddr;	/**< Address of map, if fixed */
      public IntPtr me_mapsize;	/**< Size of the data memory map */
      public IntPtr	me_last_pgno;	/**< ID of the last used page */
      public IntPtr me_last_txnid;	/**< ID of the last committed transaction */
      public uint me_maxreaders;	/**< max reader slots in the environment */
      public uint me_numreaders;	//**< max reader slots used in the environment */
    }
     
    /// <summary>
    /// Same layout rule as MDBEnvInfo: fields must stay in native order and width.
    /// </summary>
    internal struct MDBStat
    {
      public uint ms_psize;		/**< Size of a database page. This is currently the same for all databases. */
      public uint ms_depth;		/**< Depth (height) of the B-tree */
      public IntPtr ms_branch_pages;	/**< Number of internal (non-leaf) pages */
      public IntPtr ms_leaf_pages;	/**< Number of leaf pages */
      public IntPtr ms_overflow_pages;	/**< Number of overflow pages */
      public IntPtr ms_entries;	/**< Number of data items */      
    }
}
