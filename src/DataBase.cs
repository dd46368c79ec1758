/*
 * Stores recipes, their ingredient lines and their categories in one SQLite file under the user's
 * application data folder. Each dbEntry subclass holds a single row in fields and moves it to and
 * from its table, and each DataBase subclass describes a whole table through its create statement
 * and name and answers table-wide queries such as the largest id, row counts and row lists. Every
 * method opens its own connection to DatabasePath() and closes it before returning, so nothing is
 * shared between calls except the file itself. Saving is done in two steps: add() inserts a row
 * holding only the key columns, then calls update(), which writes every other column inside one
 * transaction. The create() method must have run for a table before any entry class can read or
 * write that table.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace chefCalc
{
    /// <summary>
    /// Base class for one record: id is the row key and dbName is the table name, which each
    /// subclass constructor sets. Here add() returns -1, get, clear and update do nothing, and only
    /// del() does real work.
    /// </summary>
    public class dbEntry
    {
	/// <summary>
	/// Row key. In mainEntry and categoryEntry, 0 means the row is not stored yet: their add()
	/// refuses a non-zero id and every update() refuses zero.
	/// </summary>
	protected int id;
        protected string dbName;

        public virtual int add()
        {
            return -1;
        }
        public virtual void del()
        {
            // The table name is formatted into the text because a parameter cannot name a table,
            // while the id is bound as a parameter. In a mainEntry this becomes "delete from
            // recepi where id=@id;".
            string query = "delete from {0} where id=@id;";
            SQLiteConnection cnn;
            SQLiteCommand cmd;

            cnn = new SQLiteConnection("Data Source="+DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = string.Format(query, dbName);
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.ExecuteNonQuery();

            cmd.Dispose();
            cnn.Close();
        }

        public virtual void get( int index ){}
        public virtual void clear(){}
        public virtual void update(){}
    }

    /// <summary>
    /// One row of the recepi table. The fields follow the column order that get() reads by index.
    /// </summary>
    public class mainEntry : dbEntry
    {
        private string title;
        private int category_id;
        private int volume;
        private string volume_unit;
        /// <summary>
        /// The photo is kept as encoded image bytes and is turned into an Image only inside the
        /// Photo property.
        /// </summary>
        private byte[] photo;
        private string howto;
        private string refs;

        private void initEntry()
        {
            id = 0;
            title = "";
            // A category of -1 marks a recipe with no category chosen.
            category_id = -1;
            volume = 0;
            volume_unit = "";
            photo = null;
            howto = "";
            refs = "";
        }

        public mainEntry()
        {
            dbName = "recepi";
            initEntry();
        }
        // Properties
        public int ID { get { return id; } set { id = value; } }
        public string Title { get { return title; } set { title = value; } }
        public int CategoryID { get { return category_id; } set { category_id = value; } }
        public int Volume { get { return volume; } set { volume = value; } }
        public string VolumeUnit { get { return volume_unit; } set { volume_unit = value; } }
        /// <summary>
        /// Each read builds a new Image from the stored bytes through ImageConverter, and null
        /// bytes give a null image.
        /// </summary>
        public Image Photo { get {
            // バイナリ → Image
            ImageConverter c = new ImageConverter();
            if (photo == null)
                return null;
            return (Image)c.ConvertFrom(photo); 
        } set {
            // Image → バイナリ
            ImageConverter c = new ImageConverter();
            // The setter encodes the image to bytes through ImageConverter, and assigning null
            // clears the stored photo.
            photo = value == null ? null : (byte[])c.ConvertTo(value, typeof(byte[])); 
        } }
        public string HowTo { get { return howto; } set { howto = value; } }
        public string Refs { get { return refs; } set { refs = value; } }
        /// <summary>
        /// Takes the next free id, inserts a row that carries only that id, then lets update() fill
        /// the other columns. It throws when id is already set, so call clear() before reusing an
        /// object for a new recipe.
        /// </summary>
        public override int add()
        {
            mainData data = new mainData();
            string query = "insert into recepi (id) values (@id);";
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            SQLiteParameter param;

            if( id != 0 )
                throw new ApplicationException("Invalid ID");

            // maxid() returns 0 for an empty table, so the first recipe gets id 1. If the largest
            // stored id is 7, the new recipe gets 8.
            id = data.maxid()+1;

            // insert new recepi into the database.
            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = query;
            param = new SQLiteParameter("@id", id);
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            cnn.Close();

            // update() opens its own connection and needs the row that was just inserted, so this
            // call must come after the insert.
            update();

            return id;
        }
        /// <summary>
        /// Loads the row whose id equals index. If no row matches, every field keeps its current
        /// value. The column indexes follow the create order in mainData: id, title, category_id,
        /// volume, volume_unit, photo, howto, refs.
        /// </summary>
        public override void get(int index)
        {
            string query = "select * from recepi where id=@id;";
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            SQLiteParameter param;
            SQLiteDataReader reader;

            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = query;
            param = new SQLiteParameter("@id", index);
            cmd.Parameters.Add(param);

            reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                long len;
                id = reader.GetInt32(0);
                title = reader.GetString(1);
                category_id = reader.GetInt32(2);
                volume = reader.GetInt32(3);
                volume_unit = reader.GetString(4);
                // A NULL photo column skips this block and leaves the photo field as it was.
                if (reader.GetValue(5) != System.DBNull.Value)
                {
                    // Calling GetBytes with a null buffer returns the total length of the blob,
                    // which sizes the array. The second call then copies the whole blob into it.
                    len = reader.GetBytes(5, 0, null, 0, 0);
                    photo = new byte[len];
                    reader.GetBytes(5, 0, photo, 0, photo.Length);
                }
                howto = reader.GetString(6);
                refs = reader.GetString(7);
            }
            reader.Close();

            cmd.Dispose();
            cnn.Close();

        }
        public override void clear()
        {
            initEntry();
        }
        /// <summary>
        /// Writes each non-key column with its own UPDATE statement inside one transaction, which
        /// is committed at the end. The column name is formatted into the text because it cannot be
        /// a parameter.
        /// </summary>
        public override void update()
        {
            string query = "update recepi set {0}=@value where id=@id;";
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            SQLiteTransaction transaction;

            if (id == 0)
                throw new ApplicationException("Invalid ID");

            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            transaction = cnn.BeginTransaction();

            // title
            cmd.CommandText = string.Format(query, "title");
            cmd.Parameters.Add(new SQLiteParameter("@value", title));
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.ExecuteNonQuery();
            // The parameters are cleared before the next statement so that @value and @id are
            // added only once for each statement.
            cmd.Parameters.Clear();

            // category_id
            cmd.CommandText = string.Format(query, "category_id");
            cmd.Parameters.Add(new SQLiteParameter("@value", category_id));
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();

            // volume
            cmd.CommandText = string.Format(query, "volume");
            cmd.Parameters.Add(new SQLiteParameter("@value", volume));
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();

            // volume_unit
            cmd.CommandText = string.Format(query, "volume_unit");
            cmd.Parameters.Add(new SQLiteParameter("@value", volume_unit));
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.ExecuteNonQuery();

            // photo
            cmd.Parameters.Clear();
            cmd.CommandText = string.Format(query, "photo");
            // A null or empty photo is stored as NULL, which get() then skips.
            cmd.Parameters.Add(new SQLiteParameter("@value", photo != null && photo.Length > 0 ? (object)photo : DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.ExecuteNonQuery();

            // howto
            cmd.Parameters.Clear();
            cmd.CommandText = string.Format(query, "howto");
            cmd.Parameters.Add(new SQLiteParameter("@value", howto));
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.ExecuteNonQuery();

            // refs
            cmd.Parameters.Clear();
            cmd.CommandText = string.Format(query, "refs");
            cmd.Parameters.Add(new SQLiteParameter("@value", refs));
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.ExecuteNonQuery();

            transaction.Commit();

            cmd.Dispose();
            cnn.Close();
        }
    }

    /// <summary>
    /// One ingredient line of the material table. That table has no primary key, so a row is
    /// addressed by id together with position.
    /// </summary>
    public class materialEntry : dbEntry
    {
        private int position;
        private string material;
        private decimal volume;
        private string unitPre;
        private string unitPost;

        private void initEntry()
        {
            id = 0;
            position = 0;
            material = "";
            // A volume of -1 means no amount has been set.
            volume = -1;
            unitPre = "";
            unitPost = "";
        }

        public materialEntry()
        {
            dbName = "material";
            initEntry();
        }

        public int ID { get { return id; } set { id = value; } }
        public int Position { get { return position; } set { position = value; } }
        public string Material { get { return material; } set { material = value; } }
        public decimal Volume { get { return volume; } set { volume = value; } }
        public string UnitPre { get { return unitPre; } set { unitPre = value; } }
        public string UnitPost { get { return unitPost; } set { unitPost = value; } }

        /// <summary>
        /// Unlike the other add() methods, this one does not pick an id. The caller must set a
        /// non-zero id and a position first. The schema has no unique constraint, so adding the
        /// same (id, position) pair twice stores two rows, and update() then changes both.
        /// </summary>
        public override int add()
        {
            string query = "insert into material (id, position) values (@id, @position);";
            SQLiteConnection cnn;
            SQLiteCommand cmd;

            if (id == 0)
                throw new ApplicationException("Invalid ID");


            // insert new material into the database.
            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = query;
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.Parameters.Add(new SQLiteParameter("@position", position));
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            cnn.Close();

            update();

            return id;
        }
        /// <summary>
        /// This overload takes a position as well. It does not override get(int), so calling
        /// get(int) on this class does nothing. If no row matches, the fields are left unchanged.
        /// </summary>
        public void get(int index, int position)
        {
            string query = "select * from material where id=@id and position=@position;";
            SQLiteConnection cnn;
            SQLiteCommand cmd;

            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = query;
            cmd.Parameters.Add(new SQLiteParameter("@id", index));
            cmd.Parameters.Add(new SQLiteParameter("@position", position));

            SQLiteDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                id = reader.GetInt32(0);
                this.position = reader.GetInt32(1);
                material = reader.GetString(2);
                volume = reader.GetDecimal(3);
                unitPre = reader.GetString(4);
                unitPost = reader.GetString(5);
            }
            reader.Close();

            cmd.Dispose();
            cnn.Close();

        }
        public override void clear()
        {
            initEntry();
        }
        public override void update()
        {
            // 実データの更新用クエリ
            string query = "update material set {0}={1} where id=@id and position=@position;";
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            SQLiteTransaction transaction;

            if (id == 0)
                throw new ApplicationException("Invalid ID");

            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            transaction = cnn.BeginTransaction();

            // material
            cmd.CommandText = string.Format(query, "material", "@value");
            cmd.Parameters.Add(new SQLiteParameter("@value", material));
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.Parameters.Add(new SQLiteParameter("@position", position));
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();

            // volume
            cmd.CommandText = string.Format(query, "volume", "@value");
            cmd.Parameters.Add(new SQLiteParameter("@value", volume));
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.Parameters.Add(new SQLiteParameter("@position", position));
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();

            // volume unit pre
            cmd.CommandText = string.Format(query, "volume_pre_unit", "@value");
            cmd.Parameters.Add(new SQLiteParameter("@value", unitPre));
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.Parameters.Add(new SQLiteParameter("@position", position));
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();

            // volume unit post
            cmd.CommandText = string.Format(query, "volume_post_unit", "@value");
            cmd.Parameters.Add(new SQLiteParameter("@value", unitPost));
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.Parameters.Add(new SQLiteParameter("@position", position));
            cmd.ExecuteNonQuery();

            transaction.Commit();

            cmd.Dispose();
            cnn.Close();
        }
        /// <summary>
        /// Deletes the rows with this id. A position of -1 widens the delete to every line with
        /// that id. clear() sets position to 0, so -1 has to be set on purpose.
        /// </summary>
        public override void del()
        {
            string query = "delete from material where id=@id";
            SQLiteConnection cnn;
            SQLiteCommand cmd;

            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            if (position != -1)
                query = query + " and position=" + position.ToString();
            cmd.CommandText = query;

            cmd.ExecuteNonQuery();

            cmd.Dispose();
            cnn.Close();
        }
        /// <summary>
        /// condition is placed as it stands after "where", so it must be a complete SQL condition.
        /// For example, "id=3" gives "delete from material where id=3;".
        /// </summary>
        public static void Del(string condition)
        {
            string query = "delete from material where {0};";
            SQLiteConnection cnn;
            SQLiteCommand cmd;

            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = string.Format(query,condition);

            cmd.ExecuteNonQuery();

            cmd.Dispose();
            cnn.Close();
        }
    }

    /// <summary>
    /// One row of the category table: a numeric id and a name.
    /// </summary>
    public class categoryEntry : dbEntry
    {
        private string name;

        private void initEntry()
        {
            id = 0;
            name = "";
        }
        public categoryEntry()
        {
            dbName = "category";
            initEntry();
        }
        public int ID { get { return id; } set { id = value; } }
        public string Name { get { return name; } set { name = value; } }

        /// <summary>
        /// Works like mainEntry.add(): id becomes maxid()+1, then the row is inserted. Here the
        /// name is inserted directly, and update() then writes the name a second time.
        /// </summary>
        public override int add()
        {
            categoryData data = new categoryData();
            string query = "insert into category (id, name) values (@id, @name);";
            SQLiteConnection cnn;
            SQLiteCommand cmd;

            if (id != 0)
                throw new ApplicationException("Invalid ID");

            id = data.maxid() + 1;

            // insert new item into the database.
            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = query;
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.Parameters.Add(new SQLiteParameter("@name", name));
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            cnn.Close();

            update();

            return id;
        }
        /// <summary>
        /// Loads the category whose id equals index, and leaves the fields unchanged when no row
        /// matches.
        /// </summary>
        public override void get(int index)
        {
            string query = "select * from category where id=@id;";
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            SQLiteParameter param;
            SQLiteDataReader reader;

            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = query;
            param = new SQLiteParameter("@id", index);
            cmd.Parameters.Add(param);

            reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                id = reader.GetInt32(0);
                name = reader.GetString(1);
            }
            reader.Close();

            cmd.Dispose();
            cnn.Close();

        }
        public override void clear()
        {
            initEntry();
        }
        /// <summary>
        /// Rewrites only the name column, and needs a stored id.
        /// </summary>
        public override void update()
        {
            string query = "update category set name=@value where id=@id;";
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            SQLiteTransaction transaction;

            if (id == 0)
                throw new ApplicationException("Invalid ID");

            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            transaction = cnn.BeginTransaction();

            cmd.CommandText = query;
            cmd.Parameters.Add(new SQLiteParameter("@value", name));
            cmd.Parameters.Add(new SQLiteParameter("@id", id));
            cmd.ExecuteNonQuery();

            transaction.Commit();

            cmd.Dispose();
            cnn.Close();
        }
    }

    /// <summary>
    /// Table-level access. A subclass constructor sets dbScheme to its create statement and dbName
    /// to its table name. Neither is set in this class.
    /// </summary>
    public class DataBase
    {
        /// <summary>
        /// All tables live in the single file chefCalc.db inside a chefCalc folder under the
        /// roaming application data folder.
        /// </summary>
        private static string dbPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/chefCalc/";
        private static string dbFile = "chefCalc.db";
        protected string dbScheme;
        protected string dbName;
        protected int count;

        // カレントのデータベースファイルのフルパスを返す
        public static string DatabasePath()
        {
            return dbPath + dbFile;
        }
        // カレントのデータベースファイル名を返す
        public string DatabaseName()
        {
            return dbName;
        }

        // 既にデータベースファイルが作成済かどうかを返す。
        public static bool isExistDatabase()
        {
            return File.Exists(DatabasePath());
        }

        // データベースを作成する
        public virtual void create()
        {
            SQLiteConnection cnn;
            SQLiteCommand cmd;

            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(dbPath);
            cnn = new SQLiteConnection("Data Source=" + dbPath + dbFile);
            cnn.Open();
            cmd = cnn.CreateCommand();
            // The create statement has no "if not exists", so running it again for a table that
            // already exists makes SQLite raise an error.
            cmd.CommandText = dbScheme;
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            cnn.Close();
        }

        // データベースの空きを開放する
        public virtual void vacuum()
        {
            SQLiteConnection cnn;
            SQLiteCommand cmd;

            cnn = new SQLiteConnection("Data Source=" + dbPath + dbFile);
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = "VACUUM";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            cnn.Close();
        }

        // 一致するレコードのidリストを返す。
        public virtual ArrayList search(string key)
        {
            // key is appended as it stands after the table name. It must be empty or a full
            // clause: search() passes "" to list every id, and search(5) passes "where id=5".
            string query = "select id from {0} {1};";
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            SQLiteDataReader reader;
            ArrayList items = new ArrayList();

            cnn = new SQLiteConnection("Data Source=" + DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = string.Format(query, dbName, key);

            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                items.Add(reader.GetInt32(0));
            }

            cmd.Dispose();
            cnn.Close(); 

            return items;
        }

        // 一致するレコードのidリストを返す。
        public virtual ArrayList search()
        {
            return search("");
        }

        // idに一致するレコードのidリストを返す。
        public virtual ArrayList search(int id)
        {
            string query = "where id={0}"; 
            string condition;

            condition = string.Format(query, id);
            return search(condition);
        }

        /// <summary>
        /// On an empty table, max(id) is NULL. ToString() of that gives an empty string, int.Parse
        /// throws, and the catch turns the result into 0.
        /// </summary>
        public virtual int maxid()
        {
            string query = "select max(id) from {0};";
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            int result;

            cnn = new SQLiteConnection("Data Source=" + DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = string.Format(query,dbName);

            try { result = int.Parse(cmd.ExecuteScalar().ToString()); }
            catch { result = 0; }

            cmd.Dispose();
            cnn.Close();

            return result;
        }

        /// <summary>
        /// Uses the same fallback: any failure while reading or parsing the count gives 0.
        /// </summary>
        public virtual int entryCount()
        {
            string query = "select count(id) from {0}";
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            int result = 0;

            cnn = new SQLiteConnection("Data Source=" + DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = string.Format(query, dbName);
            try
            {
                result = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
                result = 0;
            }

            cmd.Dispose();
            cnn.Close();

            return result;
        }
        /// <summary>
        /// key works as in search(string), for example "where category_id=2", so a subset of rows
        /// can be counted.
        /// </summary>
        public virtual int entryCount(string key)
        {
            string query = "select count(id) from {0} {1}";
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            int result = 0;

            cnn = new SQLiteConnection("Data Source=" + DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = string.Format(query, dbName, key);
            try
            {
                result = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
                result = 0;
            }

            cmd.Dispose();
            cnn.Close();

            return result;
        }
    }

    /// <summary>
    /// Table definition for recipes. id is an integer primary key, and it is assigned by
    /// mainEntry.add().
    /// </summary>
    public class mainData : DataBase
    {
        public mainData()
        {
            dbScheme =
                "create table recepi (\n" +
                "id integer primary key,\n"+
                "title varchar(512),\n" +
                "category_id integer,\n" +
                "volume integer,\n" +
                "volume_unit varchar(32),\n" +
                "photo blob,\n" +
                "howto text,\n" +
                "refs text\n" +
                ")\n";
            dbName = "recepi";
        }
    }
    /// <summary>
    /// Table definition for ingredient lines. The id column is not unique, because several lines
    /// share one id and are told apart by position.
    /// </summary>
    public class materialData : DataBase
    {
        public materialData()
        {
            dbScheme =
                "create table material (\n" +
                "id integer,\n" +
                "position integer,\n" +
                "material varchar(64),\n" +
                "volume integer,\n" +
                "volume_pre_unit varchar(32),\n" +
                "volume_post_unit varchar(32)\n" +
                ")\n";
            dbName = "material";
        }
        /// <summary>
        /// This override returns materialEntry objects instead of ids. key is appended like the
        /// base version's, for example "where id=3".
        /// </summary>
        public override ArrayList search(string key)
        {
            string query = "select * from material {0};";
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            SQLiteDataReader reader;
            ArrayList items = new ArrayList();

            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = string.Format(query, key);

            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                materialEntry entry = new materialEntry();
                // If a column cannot be read, the error is swallowed and the entry is still added.
                // It keeps the fields read so far and the defaults for the rest. For example, a
                // NULL material column leaves ID and Position filled, Material as "" and Volume as
                // -1.
                try{
                    entry.ID = reader.GetInt32(0);
                    entry.Position = reader.GetInt32(1);
                    entry.Material = reader.GetString(2);
                    entry.Volume = reader.GetDecimal(3);
                    entry.UnitPre = reader.GetString(4);
                    entry.UnitPost = reader.GetString(5);
                }catch(Exception){
                }
                items.Add(entry);
            }

            cmd.Dispose();
            cnn.Close(); 

            return items;
        }
    }
    /// <summary>
    /// Table definition for categories. The schema declares autoincrement, but categoryEntry.add()
    /// always supplies its own id.
    /// </summary>
    public class categoryData : DataBase
    {
        public categoryData()
        {
            dbScheme =
                "create table category (\n" +
                "id integer primary key autoincrement,\n" +
                "name varchar(128)\n" +
                ")\n";
            dbName = "category";
        }
        /// <summary>
        /// Returns categoryEntry objects built from the id and name columns instead of bare ids.
        /// key is appended as it stands, like the base version's.
        /// </summary>
        public override ArrayList search(string key)
        {
            string query = "select * from category {0};";
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            SQLiteDataReader reader;
            ArrayList items = new ArrayList();

            cnn = new SQLiteConnection("Data Source=" + DataBase.DatabasePath());
            cnn.Open();
            cmd = cnn.CreateCommand();
            cmd.CommandText = string.Format(query, key);

            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                categoryEntry entry = new categoryEntry();
                entry.ID = reader.GetInt32(0);
                entry.Name = reader.GetString(1);
                items.Add(entry);
            }

            cmd.Dispose();
            cnn.Close(); 

            return items;
        }
    }
}
